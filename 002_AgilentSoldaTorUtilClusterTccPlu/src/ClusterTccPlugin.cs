using System;
using System.Collections;
using System.Windows.Forms;
using Agilent.SoldaTor.Util.CpProxyLib;
using Agilent.SoldaTor.Util.DopFacade;
using Agilent.SoldaTor.hpcoreApi;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
    /// <summary>
    /// The column thermostat cluster plug-in: the host creates it at start and opens its dialogs
    /// through the Show methods.
    /// </summary>
    public class ClusterTccPlugin
    {
        private CpProxy m_PlugInCP;
        private RegLib m_ChemRegLib;
        private ClusterTccFinder m_Finder;
        private ReadConfigXML m_ReadConfig;
        private Config m_Config;
        private string m_InstrumentPath;
        private string m_HelpFile;
        private bool m_OfflineMode;
        private bool m_ClusterError;
        private bool m_MethodChanged;

        /// <summary>
        /// Builds the cluster registers, loads clustertccconfig.xml from the instrument folder
        /// (which ends with a directory separator) and checks the saved cluster against the
        /// online modules.
        /// </summary>
        public ClusterTccPlugin(CpProxy PlugInCP, string InstrumentPath, bool OfflineMode, string HelpFile)
        {
            m_PlugInCP = PlugInCP;
            m_InstrumentPath = InstrumentPath;
            m_OfflineMode = OfflineMode;
            m_HelpFile = HelpFile;
            m_ChemRegLib = new RegLib(HpCore.getInstance().hRegLibId);
            new StatusRegister(m_ChemRegLib);
            new MethodRegister(m_ChemRegLib);
            m_Finder = new ClusterTccFinder(m_PlugInCP);
            LoadConfiguration();

            string check = m_Finder.CheckClusteredTcc(m_Config);
            if (check != null)
            {
                m_ClusterError = true;
                MessageBox.Show(check + "\n" + Resource.resString_ClusterError,
                    Resource.resString_ClusterConfigurationMismatch, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>True once a dialog changed the cluster method; the host reads it after the dialog.</summary>
        public bool MethodChanged
        {
            get { return m_MethodChanged; }
        }

        /// <summary>
        /// Reads clustertccconfig.xml into the status register and tells the host the clustered
        /// TCC numbers in _ClusteredTcc$, separated by '|'.
        /// </summary>
        private void LoadConfiguration()
        {
            m_ReadConfig = new ReadConfigXML(m_InstrumentPath, m_ChemRegLib);
            m_Config = m_ReadConfig.GetConfiguration();
            string clustered = "";
            if (m_Config != null)
            {
                foreach (Config.ClusteredThermostatRow row in m_Config.m_ClusteredThermostat.ClusteredThermostat)
                    clustered += (clustered.Length > 0 ? "|" : "") + Convert.ToInt32(row.TccNumber.dValue);
            }
            m_PlugInCP.Execute("_ClusteredTcc$ = \"" + clustered + "\"");
        }

        /// <summary>
        /// Saves the configuration to clustertccconfig.xml and reads it back into the registers.
        /// </summary>
        internal void SaveConfiguration(Config config)
        {
            new XMLSettingsSerializer().Serialize(config, m_InstrumentPath + "clustertccconfig.xml", (int)EnumXmlSettingsID.CONFIG);
            LoadConfiguration();
        }

        /// <summary>The cluster setup wizard.</summary>
        public DialogResult ShowSetupWizard()
        {
            return new TccSetupClusterForm(this, m_ChemRegLib, m_Config, m_OfflineMode, m_ClusterError,
                GetOnlineThermostat(), m_HelpFile).ShowDialog();
        }

        public DialogResult ShowConfigDialog()
        {
            if (m_Config == null)
                m_Config = new Config();
            ConfigForm form = new ConfigForm(this, m_ChemRegLib, m_Config, m_OfflineMode, m_Finder.IsAsDetCellAvailable(), m_HelpFile);
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
                SaveConfiguration(m_Config);
            return result;
        }

        public DialogResult ShowMethodDialog()
        {
            return new MethodForm(this, m_ChemRegLib, m_Finder.IsPumpConfigured(), m_HelpFile).ShowDialog();
        }

        public DialogResult ShowControlDialog()
        {
            return new ControlForm(ref m_PlugInCP, m_HelpFile, m_OfflineMode).ShowDialog();
        }

        /// <summary>
        /// Opens the status window; while it is open, the cluster status is taken again from the
        /// TCC in use at every tick.
        /// </summary>
        public void ShowStatusDialog()
        {
            CheckCurrentUsedTcc();
            Timer timer = new Timer();
            timer.Interval = 1000;
            timer.Tick += delegate { CheckCurrentUsedTcc(); };
            timer.Start();
            new StatusForm(m_ChemRegLib).ShowDialog();
            timer.Dispose();
        }

        public ArrayList GetOnlineThermostat()
        {
            return m_Finder.GetOnlineTCCs();
        }

        /// <summary>Lets the TCC with this number identify itself.</summary>
        public void Identify(int TccNumber)
        {
            m_PlugInCP.Execute("_Ret$ = sendmodule$(\"LTHM" + TccNumber + "\", \"IDEN\"); Remove _Ret$;", false);
        }

        /// <summary>
        /// Unit 0: ColDead is the dead volume in ml and is returned as it is. Unit 1: ColDead is
        /// the share in percent of the empty column's volume, pi * (d/2)^2 * L / 1000 ml with the
        /// diameter d and the length L in mm.
        /// </summary>
        public double CalculateColDead(double ColDead, int Unit, double Diameter, double Length)
        {
            if (Unit == 1)
                return ColDead / 100.0 * Math.PI * (Diameter / 2) * (Diameter / 2) * Length / 1000.0;
            return ColDead;
        }

        /// <summary>
        /// Finds the InstalledCols row that the cluster method uses and copies the state of its
        /// TCC into the cluster status register.
        /// </summary>
        public void CheckCurrentUsedTcc()
        {
            Obj method = m_ChemRegLib.reg("LeoThermostatClusterMethod1").obj(1);
            Obj status = m_ChemRegLib.reg("LeoThermostatClusterStatus1").obj(1);
            Tab cols = status.tab("InstalledCols");
            int usage = Convert.ToInt32(method["CSV_Usage"].Value);
            for (int row = 1; row <= cols.Rows; row++)
            {
                bool used = usage == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASCOLUMN
                    ? Convert.ToInt32(cols[row, "Usage"]) == usage && cols[row, "ColumnID"].ToString() == method["ColumnID"].Value.ToString()
                    : (usage == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASBYPASS || usage == (int)LeoThermostatClusterStatus_ColumnUsage.USEDASWASTE)
                        && Convert.ToInt32(cols[row, "Usage"]) == usage;
                Obj tcc = m_ChemRegLib.reg("LeoThermostatStatus" + Convert.ToInt32(cols[row, "TccNo"])).obj(1);
                if (!used || !tcc.Exists)
                    continue;
                // Locations 2, 5 and 8 are the right side of a TCC (upper, middle, lower right).
                bool right = Convert.ToInt32(cols[row, "Location"]) % 3 == 2;
                status["ActColumnID"].Value = cols[row, "ColumnID"];
                status["RunState"].Value = tcc["RunState"].Value;
                status["NRdyState"].Value = tcc["NRdyState"].Value;
                status["NRdyTextShort"].Value = tcc["NRdyTextShort"].Value;
                status["ErrorState"].Value = tcc["ErrorType"].Value;
                status["ErrorTextShort"].Value = tcc["ErrorTextShort"].Value;
                status["ActTemp"].Value = tcc[right ? "RightTemp" : "LeftTemp"].Value;
                return;
            }
        }

        /// <summary>Tells the host that the cluster method changed.</summary>
        public void SetMethodChanged()
        {
            m_MethodChanged = true;
        }
    }
}
