/*
 * Numbers four settings kinds from 0 to 3 and their DEF variants from 4 to 7.
 */
namespace Agilent.SoldaTor.Util.ClusterPmpPlugin
{
    public enum EnumXmlSettingsID
    {
        METHOD = 0,
        CONFIG = 1,
        CONTROL = 2,
        STATUS = 3,
        /// <summary>
        /// Each DEF value is its counterpart's value plus four.
        /// </summary>
        DEFMETHOD = 4,
        DEFCONFIG = 5,
        DEFCONTROL = 6,
        DEFSTATUS = 7
    }
}
