/*
 * Defines the classes XmlSerializer maps to the plugin configuration: a Config root with a
 * post-column-cooling settings group, a column configuration table and a clustered thermostat
 * table. Each leaf is a ReportEntry carrying both a number and a string.
 */
using System.Text; //for StringBuilder class
using Agilent.SoldaTor.Util.DopFacade;
using Agilent.SoldaTor.hpcoreApi;
using System.Runtime.InteropServices; //for CPP pointers
using Agilent.SoldaTor.Util.CpProxyLib;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
  public class Config
  {
    [XmlElement("Configuration")]
    public Configuration m_Config;

    [XmlElement("ColumnConfiguration")]
    public ColumnConfig m_ColumnConfiguration;

    [XmlElement("ClusteredThermostat")]
    public ClusteredTherm m_ClusteredThermostat;

    public Config()
    {
      m_Config = new Configuration();
      // ColumnConfig is a struct, so its array field can be set without creating it first;
      // starting with zero-length arrays lets code read Length and loop over the tables without a
      // null check.
      m_ColumnConfiguration.ColumnConfiguration = new ColumnConfigurationRow[0];
      m_ClusteredThermostat.ClusteredThermostat = new ClusteredThermostatRow[0];

      // This works in place because m_Config is a class instance and PostCoolTemp is a field, not
      // a property; the post-column cooling temperature defaults to 20 while the other entries
      // keep 0 and null.
      m_Config.PostCoolTemp.dValue = 20;
    }

    // Configuration
    public class Configuration : ReportGroup
    {
      [XmlElement("UsePostColCool")]
      public ReportEntry UsePostColCool;

      [XmlElement("PostCoolTemp")]
      public ReportEntry PostCoolTemp;

      [XmlElement("PostCoolPos")]
      public ReportEntry PostCoolPos;

      [XmlElement("PostCoolTccNo")]
      public ReportEntry PostCoolTccNo;
    }

    //Clustered Thermostat

    public struct ClusteredTherm
    {
      [XmlArray("Column Thermostat Cluster")]
      [XmlArrayItem("ThermostatRow")]
      public ClusteredThermostatRow[] ClusteredThermostat;
    }

    public struct ClusteredThermostatRow
    {
      [XmlElement("TccNumber")]
      public ReportEntry TccNumber;

      [XmlElement("ProductSerial")]
      public ReportEntry ProductSerial;

      [XmlElement("ValveOpt")]
      public ReportEntry ValveOpt;

      [XmlElement("Inlet")]
      public ReportEntry Inlet;

      [XmlElement("Outlet")]
      public ReportEntry Outlet;
    }

    //Column Selection table
    public struct ColumnConfig
    {
      [XmlArrayItem("Row")]
      [XmlArray("Column Configuration")]
      public ColumnConfigurationRow[] ColumnConfiguration;
    }

    public struct ColumnConfigurationRow
    {
      [XmlElement("ValvePosition")]
      public ReportEntry ValvePosition;

      [XmlElement("ColorCode")]
      public ReportEntry ColorCode;

      [XmlElement("Usage")]
      public ReportEntry Usage;

      [XmlElement("TccNumber")]
      public ReportEntry TccNumber;

      [XmlElement("Location")]
      public ReportEntry Location;

      [XmlElement("ColumnID")]
      public ReportEntry ColumnID;

      [XmlElement("StandByTemp")]
      public ReportEntry StandByTemp;

      [XmlElement("MaxPh")]
      public ReportEntry MaxPh;

      [XmlElement("MaxPressure")]
      public ReportEntry MaxPressure;

      [XmlElement("MaxTemp")]
      public ReportEntry MaxTemp;

      [XmlElement("ColDead")]
      public ReportEntry ColDead;

      [XmlElement("SerialNum")]
      public ReportEntry SerialNum;
    }
  }


  public class ReportGroup
  {
    public ReportGroup()
    {
    }

  }

  /// <summary>
  /// Holds one reported setting as a value type: dValue is written as a Value element and sValue as
  /// an sValue element, and a default entry has 0 and a null string.
  /// </summary>
  public struct ReportEntry
  {
    [XmlElement("Value")]
    public double dValue;

    [XmlElement("sValue")]
    public string sValue;
  }
}
