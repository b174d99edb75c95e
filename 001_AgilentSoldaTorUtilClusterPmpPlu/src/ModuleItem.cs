/*
 * Describes one instrument module, displayed as part number with the serial number in parentheses,
 * and compares modules by part number and serial number.
 */
namespace Agilent.SoldaTor.Util.ClusterPmpPlugin 
{
	using System;

	/// <summary>
	///  Information about Module
	/// </summary>
	internal class ModuleItem
	{
		public string PartNumber = ""; //Part number (Configuration path) // 05005-70001
		public string SerialNumber = "";
		public int Number;
		public string Type = "";

		public override string ToString()
		{
			return PartNumber + " (" + SerialNumber + ")"; 
		}

		public override bool Equals(Object obj) 
		{
			ModuleItem moduleItem = obj as ModuleItem;
			if (moduleItem == null) 
			{
				return false;
			}
			// If the other item has any null field it is unequal. Type must be non-null but is not
			// compared, so items differing only in Type are equal.
			if (moduleItem.PartNumber == null || moduleItem.SerialNumber == null || moduleItem.Type == null)
				return false;
			return moduleItem.PartNumber.Equals(PartNumber) && moduleItem.SerialNumber.Equals(SerialNumber);
		}
	}
}
