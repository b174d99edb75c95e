/*
 * Defines the XML layout of the pump cluster configuration and reads and writes it as
 * pumpconfig.xml. Config groups pump, valve, channel, cluster and solvent sections, each a struct
 * wrapping an array of row structs. ReadConfigXML builds the file path and deserializes the file
 * in its constructor through XMLSettingsSerializer. It keeps the resulting Config for
 * GetConfiguration. XMLSettingsSerializer records unknown XML content in a flag that each
 * Deserialize call resets and returns, and Serialize writes a Config back, replacing the file.
 */
namespace Agilent.SoldaTor.Util.ClusterPmpPlugin
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using System.Xml;
	using System.Xml.Serialization;
	using System.CodeDom;
	using System.CodeDom.Compiler;
	using System.Resources;
	using Agilent.SoldaTor.Util.DopFacade;



public class Config
{
	[XmlElement("Pump")]
	public DeviceConfiguration m_PumpConfiguration;
	[XmlElement("Valve")]
	public DeviceConfiguration m_ValveConfiguration;
	[XmlElement("Channel")]
	public SelectedChannel     m_ChannelConfiguration;
	[XmlElement("Cluster")]
	public ClusterConfig	   m_ClusterConfig;
	[XmlElement("Solvents")]
	public SolventConfig       m_SolventConfig;
	
	public struct ConfigurationRow
	{
		[XmlElement("PartNumber")]
		public string PartNumber;
		[XmlElement("SerialNumber")]
		public string SerialNumber;
		[XmlElement("Type")]
		public string Type;
		[XmlElement("Number")]
		public int Number;
		
		public void Init()
		{
		}
	}
	public struct ClusterConfigRow
	{
		[XmlElement("OnOff")]
		public bool OnOff;
		public void Init()
		{
		}
	}
	public struct SolventConfigRow
	{
		[XmlElement("ValvePos")]
		public int ValvePos;
		[XmlElement("Solvent")]
		public string	Solvent;
		/// <summary>
		/// XmlSerializer encodes element names containing spaces or brackets, so a space is stored
		/// as _x0020_ in the file.
		/// </summary>
		[XmlElement("Calibrated Solvent")]
		public string	CalSolvent;
		[XmlElement("Compressibility")]
		public double	Compressibility;
		[XmlElement("pH")]
		public double	ph;
		[XmlElement("Total Volume [liter]")]
		public double	TotalVol;
		[XmlElement("Actual Volume [liter]")]
		public double	ActVol;
		
		public void Init()
		{
		}
	}
	public struct ChannelConfigurationRow
	{
		[XmlElement("Pump")]
		public ConfigurationRow	Pump;
		[XmlElement("ChannelNumber")]
		public int				ChannelNumber;
		[XmlElement("ChannelName")]
		public string			ChannelName;
		
		public void Init()
		{
		}
	}

	public struct DeviceConfiguration
	{
		/// <summary>
		/// Each array becomes a wrapper element with one child element per row.
		/// </summary>
		[XmlArray("Device Configuration")]
		[XmlArrayItem("Device")]
		public ConfigurationRow[] Device;
	}
	public struct ClusterConfig
	{
		[XmlArray("Cluster Configuration")]
		[XmlArrayItem("Cluster")]
		public ClusterConfigRow[] Configuration;
	}
	public struct SolventConfig
	{
		[XmlArray("Solvent Configuration")]
		[XmlArrayItem("Solvent")]
		public SolventConfigRow[] Configuration;
	}
	public struct SelectedChannel
	{
		[XmlArray("Channel Configuration")]
		[XmlArrayItem("Channel")]
		public ChannelConfigurationRow[] Channel;
	}
	/// <summary>
	/// Sizes the arrays for a Config built in code: 13 solvent rows and one row in each other
	/// section. Deserializing replaces these arrays with ones sized by the items in the file.
	/// </summary>
	public Config() 
	{
		m_SolventConfig.Configuration = new SolventConfigRow[13];
		m_ClusterConfig.Configuration = new ClusterConfigRow[1];
		m_PumpConfiguration.Device    = new ConfigurationRow[1];
		m_ValveConfiguration.Device   = new ConfigurationRow[1];
		m_ChannelConfiguration.Channel= new ChannelConfigurationRow[1];
	}
}


internal class ReadConfigXML
{
	private	string	XmlFile;
	private Config m_Config;
	private RegLib m_ChemRegLib;
	
	/// <summary>
	/// InstrumentPath is concatenated as given, so it must end with a separator. For example, a
	/// folder path ending in a backslash gives that folder plus pumpconfig.xml.
	/// </summary>
	public ReadConfigXML(string InstrumentPath, RegLib m_ChemRegLib)
	{
		XmlFile = InstrumentPath + "pumpconfig.xml";
		this.m_ChemRegLib = m_ChemRegLib;
	    this.ReadXmlFileToRegister();
	}
    
	public Config GetConfiguration()
	{
		// Stays null when the file is absent or reading failed, because m_Config is only assigned
		// after Deserialize returns.
		return m_Config;
	}
	
	public void ReadXmlFileToRegister()
	{
		XMLSettingsSerializer xSerializeObj = new XMLSettingsSerializer();
		// Passed by ref so Deserialize can replace it with the newly read Config.
		object obj = this.m_Config;
		try			
		{
			if (File.Exists(XmlFile))
			{
				// The returned flag is not checked, so a file with unknown elements still yields a
				// Config whose unmatched parts keep their defaults.
				xSerializeObj.Deserialize(XmlFile, ref obj, (int)EnumXmlSettingsID.CONFIG);
				m_Config = (Config)obj;
			}
		}
		catch (Exception ex)
		{          
			// Any open or parse error is shown to the user and leaves m_Config unchanged.
			MessageBox.Show(ex.ToString());
		}
	}
}

/// <summary>
/// EnumXmlSettingsID.CONFIG is the only object type handled; any other value opens the file and
/// does nothing else.
/// </summary>
public class XMLSettingsSerializer
{
	/// <summary>
	/// Starts true and is cleared by any unknown attribute, element or node met while reading.
	/// </summary>
	private bool m_bDeserializeSucceeded;
	public XMLSettingsSerializer()
	{
		m_bDeserializeSucceeded = true;
	}
	private void serializer_UnknownAttribute(object sender, XmlAttributeEventArgs e) 
	{
		m_bDeserializeSucceeded = false;
	}
	private void serializer_UnknownElement(object sender, XmlElementEventArgs e) 
	{
		m_bDeserializeSucceeded = false;
	}
	private void serializer_UnknownNode(object sender, XmlNodeEventArgs e) 
	{
		m_bDeserializeSucceeded = false;
	}
	private void RegisterSerializerEvents(XmlSerializer serializer) 
	{
		serializer.UnknownAttribute += new XmlAttributeEventHandler(serializer_UnknownAttribute);
		serializer.UnknownElement += new XmlElementEventHandler(serializer_UnknownElement);
		serializer.UnknownNode += new XmlNodeEventHandler(serializer_UnknownNode);
	}
	public bool Deserialize(string XmlPath, ref Object obj, int iObjType)
	{
		// If the file is missing or locked this throws before the success flag is reset, and the
		// stream is not closed on that path. It is opened for reading only, so a read-only file
		// loads.
		FileStream fs = new FileStream(XmlPath, FileMode.Open, FileAccess.Read);
		m_bDeserializeSucceeded = true;
		switch (iObjType)
		{
			case (int)EnumXmlSettingsID.CONFIG:
				// A new serializer is built on each call, and the handlers are attached before
				// reading so unmapped content clears the flag.
				XmlSerializer serializer = new XmlSerializer(typeof(Config));
				RegisterSerializerEvents(serializer);
				try
				{
					obj = serializer.Deserialize(fs);
				}
				catch (Exception)
				{
					// Passed on to the caller, which shows it.
					fs.Close();
					throw;
				}
				break;
			default:
				break;
		}
		fs.Close();
		// Gives false only if the XML held content that Config does not map. An unhandled object
		// type returns true.
		return m_bDeserializeSucceeded;
	}
	public void Serialize(Object obj, string XmlPath, int iObjType)
	{
		// FileMode.Create truncates an existing file. With an unhandled object type the file is
		// left empty.
		FileStream fs = new FileStream(XmlPath, FileMode.Create);
		try
		{
			switch (iObjType)
			{
				case (int)EnumXmlSettingsID.CONFIG:
					XmlSerializer serializer = new XmlSerializer(typeof(Config));
					serializer.Serialize(fs, obj);
					break;
				default:
					break;
			}
		}
		finally
		{
			fs.Close();
		}
	}
}

}
