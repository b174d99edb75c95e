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
			ModuleItem channelItem = obj as ModuleItem;
			if (channelItem == null) 
			{
				return false;
			}
			// Type must be non-null but is not compared; modules match on part and serial number
			// only.
			if (channelItem.PartNumber == null || channelItem.SerialNumber == null || channelItem.Type == null)
				return false;
			return channelItem.PartNumber.Equals(PartNumber) && channelItem.SerialNumber.Equals(SerialNumber);
		}
	}
}
