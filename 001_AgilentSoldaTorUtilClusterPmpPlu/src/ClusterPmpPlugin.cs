using System.Windows.Forms;
using Agilent.SoldaTor.Util.CpProxyLib;
using Agilent.SoldaTor.Util.DopFacade;
using Agilent.SoldaTor.hpcoreApi;

namespace Agilent.SoldaTor.Util.ClusterPmpPlugin
{
    /// <summary>
    /// The pump cluster plug-in: the host creates it at start and opens the solvent bottle dialog
    /// through ShowSolventConfig.
    /// </summary>
    public class ClusterPmpPlugin
    {
        private CpProxy m_PlugInCP;
        private RegLib m_RegLib;
        private Config m_Config;
        private string m_HelpFile;
        private bool m_SolventsChanged;

        /// <summary>
        /// Reads pumpconfig.xml from the instrument folder, which ends with a directory separator.
        /// </summary>
        public ClusterPmpPlugin(CpProxy PlugInCP, string InstrumentPath, string HelpFile)
        {
            m_PlugInCP = PlugInCP;
            m_HelpFile = HelpFile;
            m_RegLib = new RegLib(HpCore.getInstance().hRegLibId);
            m_Config = new ReadConfigXML(InstrumentPath, m_RegLib).GetConfiguration();
        }

        /// <summary>True once the solvents changed; the host reads it after the dialog.</summary>
        public bool SolventsChanged
        {
            get { return m_SolventsChanged; }
        }

        public DialogResult ShowSolventConfig()
        {
            return new SolventConfig(this, ref m_RegLib, ref m_PlugInCP, ref m_Config, m_HelpFile).ShowDialog();
        }

        /// <summary>Tells the host that the solvents changed.</summary>
        public void ClusterPmpSolvChanged()
        {
            m_SolventsChanged = true;
        }
    }
}
