using System.Text; //for StringBuilder class


/// <summary>
///This file contains various constants and enumerations used in ClusterTccPlugIn
/// </summary>
/// 
namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
  /// <summary>
  /// Only CONFIG is handled by the serializer; the other IDs fall through without reading or
  /// writing.
  /// </summary>
  public enum EnumXmlSettingsID
  {
    METHOD = 0,
    CONFIG,
    CONTROL,
    STATUS,
    DEFMETHOD,
    DEFCONFIG,
    DEFCONTROL,
    DEFSTATUS
  }

  /// <summary>
  /// ColumnColor enum specifies color of the valve position
  /// </summary>
  public enum ColumnColor
  {
    /// <summary>
    /// The numeric values are what the column table stores as ColorCode, so reordering members
    /// changes saved meanings.
    /// </summary>
    Red,                  // = 0
    Blue,                 // = 1
    Green,                // = 2
    Lightblue,            // = 3
    Yellow,               // = 4
    Black,                // = 5
    White,                // = 6
    Gray                  // = 7
  }

  /// <summary>
  /// ColumnPosition enum specifies Position of Column in table and drawing 'Column Specification'
  /// </summary>
  public enum ColumnPosition
  {
    /// <summary>
    /// Stored positions map to these values by order; adding members must go at the end.
    /// </summary>
    Upper_left,           //  = 0
    Upper_right,          //  = 1
    Upper_left_right,     //  = 2
    Middle_left,          //  = 3
    Middle_right,         //  = 4
    Middle_left_right,    //  = 5
    Lower_left,           //  = 6
    Lower_right,          //  = 7
    Lower_left_right      //  = 8
  }

  /// <summary>
  /// ValvePosColor enum specifies Color index of the Valve Postion
  /// </summary>
  public enum ValvePosColor
  {
    /// <summary>
    /// Explicitly -1 so the following members keep 0 and 1.
    /// </summary>
    Invisible = -1,     //  = -1
    Control,            //  = 0
    Higlighted          //  = 1
  }

  /// <summary>
  /// ValveUsage enum specifies Color index of the Valve usage
  /// </summary>
  public enum ValveUsage
  {
    /// <summary>
    /// Saved Usage values map to these by order; keep it stable.
    /// </summary>
    Column,            //  = 0
    PostColumnCooler,  //  = 1
    Bypass,            //  = 2
    Waste              //  = 3
  }
  /// <summary>
  /// The Usage codes of the InstalledCols table and the cluster method's CSV_Usage.
  /// </summary>
  public enum LeoThermostatClusterStatus_ColumnUsage
  {
    USEDASCOLUMN = 1,
    USEDASBYPASS = 2,
    USEDASWASTE = 3
  }
  /// <summary>
  /// GlobalConstants class encapsulates strings (e.g. keys used in dictionaries)
  /// </summary>
  public class GlobalConstants
  {
    public const string cs_Waste = "Waste";
    public const string cs_Bypass = "Bypass";
  }
}
