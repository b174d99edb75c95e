/*
 * Pairs a module with one of its channels for a channel dropdown. Two items are equal when channel
 * name and number match and their modules are equal.
 */
namespace Agilent.SoldaTor.Util.ClusterPmpPlugin 
{
	using System;
	using System.Xml.Serialization;

	/// <summary>
	///  Pump modules for the setup channel dropdown menu
	/// </summary>
	internal class PmpChannelItem
	{
		public ModuleItem Module;
		public int ChannelNumber;
		public string ChannelName = "";
		public PmpChannelItem()
		{
			// Starts with an empty module, so ToString can read Module.PartNumber unless Module is
			// later set to null.
			Module = new ModuleItem();
		}
		public override string ToString()
		{
			return Module.PartNumber + " Channel " + ChannelName;
		}

		public override bool Equals(Object obj) 
		{
			PmpChannelItem channelItem = obj as PmpChannelItem;
			if (channelItem == null) 
			{
				return false;
			}
			if ( channelItem.ChannelName == null || channelItem.Module == null)
			{
				return false;
			}
			// Module.Equals is ModuleItem's override, so this also compares part and serial
			// numbers.
			return channelItem.ChannelName.Equals(ChannelName) &&
				channelItem.ChannelNumber == ChannelNumber &&
				channelItem.Module.Equals(Module);
		}
	}
}
