/*
 * Loads the cluster thermostat configuration from an XML file in the instrument folder and copies
 * it into the "LeoThermostatClusterStatus1" register of the supplied RegLib. The constructor
 * stores the RegLib, builds the file path and runs the load at once, so the register is already
 * filled when GetConfiguration is called. Loading deserializes a Config, then rebuilds the
 * InstalledCols table with one row per configured column. It then sets the post-column cooling
 * header values and writes each thermostat's serial and TCC number, plus which thermostat holds
 * the inlet and outlet valves. Errors are shown in a message box rather than thrown.
 */
using System;
using System.Windows.Forms;
using Agilent.SoldaTor.Util.DopFacade;


namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
	internal class ReadConfigXML
    {
		private string XmlFile;
		/// <summary>
		/// Null until a deserialization succeeds; it stays null if the file is missing or reading
		/// fails, so callers of GetConfiguration must handle null.
		/// </summary>
		private Config m_Config;
		private RegLib m_ChemRegLib;

		public ReadConfigXML(string InstrumentPath,RegLib m_ChemRegLib)
		{
			this.m_ChemRegLib = m_ChemRegLib;

            // Plain concatenation with no separator added, so InstrumentPath must already end in a
            // directory separator; "C:\Inst\" gives "C:\Inst\clustertccconfig.xml".
            XmlFile = InstrumentPath + "clustertccconfig.xml";

			ReadXmlFileToRegister();

		}
		/// <summary>
		/// Returns the config read in the constructor or by a later ReadXmlFileToRegister call.
		/// </summary>
		public Config GetConfiguration()
		{
			return m_Config;
		}

		public void ReadXmlFileToRegister()
		{
			
			XMLSettingsSerializer ser = new XMLSettingsSerializer();
			// Seeds the ref argument with the current config (null on the first call); Deserialize
			// hands back the object that is cast below.
			object configObject = m_Config;

			try
			{
				// A missing file leaves both the register and m_Config untouched, with no message.
				if (System.IO.File.Exists(XmlFile))
				{
					ser.Deserialize(XmlFile, ref configObject, (int)EnumXmlSettingsID.CONFIG);
					m_Config = (Config) configObject;

                    // Table rows are 1-based; all existing rows are deleted before new ones are
                    // added, so a reload does not append to old entries. With 4 old rows and 3
                    // configured columns: delete rows 1 to 4, then add 3.
                    int InstalledColsTotalRows = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Rows;
                    if (InstalledColsTotalRows > 0)
                        m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").DeleteRows(1, InstalledColsTotalRows);
                    m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").AddRows(m_Config.m_ColumnConfiguration.ColumnConfiguration.Length);
	
					
					// Array index i maps to table row i+1, so column 0 fills row 1.
					for (int i = 0; i < m_Config.m_ColumnConfiguration.ColumnConfiguration.Length; i++)
					{

                        if (m_Config.m_ColumnConfiguration.ColumnConfiguration[i].ColumnID.sValue == null)
                            m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"] = "";	// null causes exceptions when the user hits cancel -> Empty String is fine
                        else 
                            m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"] = m_Config.m_ColumnConfiguration.ColumnConfiguration[i].ColumnID.sValue;

						m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "TccNo"] = m_Config.m_ColumnConfiguration.ColumnConfiguration[i].TccNumber.dValue;
						m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Location"] = m_Config.m_ColumnConfiguration.ColumnConfiguration[i].Location.dValue;

                        // Bypass and waste usage overwrite the ColumnID written above with a
                        // resource label, so these checks must come after the ColumnID write.
                        if (m_Config.m_ColumnConfiguration.ColumnConfiguration[i].Usage.dValue == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASBYPASS)
                            m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"] = Resource.resString_Bypass;

                        if (m_Config.m_ColumnConfiguration.ColumnConfiguration[i].Usage.dValue == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASWASTE)
                            m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColumnID"] = Resource.resString_Waste;
						m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "Usage"] = m_Config.m_ColumnConfiguration.ColumnConfiguration[i].Usage.dValue;
						m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ValvePos"] = m_Config.m_ColumnConfiguration.ColumnConfiguration[i].ValvePosition.dValue;
						m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "ColorCode"] = m_Config.m_ColumnConfiguration.ColumnConfiguration[i].ColorCode.dValue;
						m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "StandbyTemp"] = m_Config.m_ColumnConfiguration.ColumnConfiguration[i].StandByTemp.dValue;
						m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "MaxPh"] = m_Config.m_ColumnConfiguration.ColumnConfiguration[i].MaxPh.dValue;
						m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "MaxPressure"] = m_Config.m_ColumnConfiguration.ColumnConfiguration[i].MaxPressure.dValue;
						m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i + 1, "MaxTemp"] = m_Config.m_ColumnConfiguration.ColumnConfiguration[i].MaxTemp.dValue;
						m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i+1,"ColDead"] = m_Config.m_ColumnConfiguration.ColumnConfiguration[i].ColDead.dValue;
                        m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[i+1,"SerialNum"] = m_Config.m_ColumnConfiguration.ColumnConfiguration[i].SerialNum.sValue;
					}

					// Post-column cooling settings go into the table's header fields, not into any
					// row.
					m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("UsePostColCool").Value = m_Config.m_Config.UsePostColCool.dValue;
					m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolPos").Value = m_Config.m_Config.PostCoolPos.dValue;
					m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTemp").Value = m_Config.m_Config.PostCoolTemp.dValue;
					m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").hdr("PostCoolTccNo").Value = m_Config.m_Config.PostCoolTccNo.dValue;

					for (int i = 0; i < m_Config.m_ClusteredThermostat.ClusteredThermostat.Length; i++)
					{
						// Entry names count from 1: the thermostat at index 0 fills THM_1_ID and
						// THM_1_NO.
						m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_" +(i+1)+"_ID"].Value = m_Config.m_ClusteredThermostat.ClusteredThermostat[i].ProductSerial.sValue;
						m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_" +(i+1)+"_NO"].Value = m_Config.m_ClusteredThermostat.ClusteredThermostat[i].TccNumber.dValue;
						
						// Convert.ToBoolean makes a nonzero number true; if several thermostats
						// are flagged, the last one in the array sets THM_IN_VALVE, and the same
						// holds for THM_OUT_VALVE.
						if(Convert.ToBoolean(m_Config.m_ClusteredThermostat.ClusteredThermostat[i].Inlet.dValue))
							m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_IN_VALVE"].Value = m_Config.m_ClusteredThermostat.ClusteredThermostat[i].TccNumber.dValue;

						if(Convert.ToBoolean(m_Config.m_ClusteredThermostat.ClusteredThermostat[i].Outlet.dValue))
							m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1)["THM_OUT_VALVE"].Value = m_Config.m_ClusteredThermostat.ClusteredThermostat[i].TccNumber.dValue;
					}
				}

			}
			catch(Exception e)
			{
				// The exception is shown and swallowed; register writes made before the failure
				// stay in place, and m_Config may already be set.
				MessageBox.Show(e.ToString());
			}

		}

	}
}
