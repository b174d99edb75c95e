/*
 * Runs a two-page wizard over a private copy of the cluster configuration. The constructor fills
 * page 1 from the saved settings and the online thermostats. Next takes the clustered TCCs and
 * validated settings from page 1 into the copy, creates page 2 on first use and refreshes it on
 * later visits. Back returns to page 1 and keeps the page 2 object alive. Finish on page 2 runs
 * its checks in order, stops at the first failure with the window still open, then lets page 2
 * write into the copy and hands the copy to the plug-in to save.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Agilent.SoldaTor.Util.DopFacade;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
    /// <summary>
    /// The cluster setup wizard: page 1 picks and orders the clustered TCCs, page 2 places the
    /// columns on the valve ports. Finish saves clustertccconfig.xml through the plug-in; Cancel
    /// leaves the saved configuration and the registers as they were.
    /// </summary>
    public class TccSetupClusterForm : Form
    {
        private ClusterTccPlugin m_ClusterTccPlugin;
        private RegLib m_ChemRegLib;
        private Config m_Config;
        private string m_HelpFile;
        /// <summary>
        /// False when no configuration was saved; page 2 is told this once, on its first showing.
        /// </summary>
        private bool m_XmlExists;
        /// <summary>
        /// The saved cluster as ClusterText renders it, taken before any page edits the copy; each
        /// Next compares against it.
        /// </summary>
        private string m_SavedCluster;
        /// <summary>
        /// Null until the first Next, which fills it from page 1; Finish passes it to the
        /// ValidateSettings of page 2.
        /// </summary>
        private OnlineThermostat[] m_ClusteredThermostats;

        private Label TitleLabel;
        private Panel PagePanel;
        private Button BackButton;
        private Button NextButton;
        private Button FinishButton;
        private Button CancelButton;
        private TccSetupCluster1UserControl m_Page1;
        private TccSetupCluster2UserControl m_Page2;

        public TccSetupClusterForm(ClusterTccPlugin plugin, RegLib m_ChemRegLib, Config SavedConfig, bool OfflineMode,
                                   bool ClusterError, ArrayList OnlineThermostats, string HelpFile)
        {
            m_ClusterTccPlugin = plugin;
            this.m_ChemRegLib = m_ChemRegLib;
            m_XmlExists = SavedConfig != null;
            // The pages change the configuration they are given, so they work on a copy.
            m_Config = m_XmlExists ? Copy(SavedConfig) : new Config();
            m_SavedCluster = ClusterText(m_Config);
            m_HelpFile = HelpFile;
            InitializeComponent();

            m_Page1 = new TccSetupCluster1UserControl(NextButton, FinishButton, OnlineThermostats, m_Config, OfflineMode, plugin, ClusterError, HelpFile);
            m_Page1.SetXMLSettings();
            m_Page1.SetOnlineThermostat();
            m_Page1.ActualizeButtons();
            ShowPage(m_Page1, Resource.resStringConfiguretheTCCclustering);
        }

        private void InitializeComponent()
        {
            TitleLabel = new Label();
            PagePanel = new Panel();
            BackButton = new Button();
            NextButton = new Button();
            FinishButton = new Button();
            CancelButton = new Button();

            TitleLabel.Font = new Font(Font, FontStyle.Bold);
            TitleLabel.Location = new Point(12, 9);
            TitleLabel.AutoSize = true;
            PagePanel.Location = new Point(0, 32);

            BackButton.Text = "< Back";
            BackButton.Size = new Size(75, 23);
            BackButton.Click += new EventHandler(BackButton_Click);
            NextButton.Text = "Next >";
            NextButton.Size = new Size(75, 23);
            NextButton.Click += new EventHandler(NextButton_Click);
            FinishButton.Text = "Finish";
            FinishButton.Size = new Size(75, 23);
            FinishButton.Click += new EventHandler(FinishButton_Click);
            CancelButton.Text = "Cancel";
            CancelButton.Size = new Size(75, 23);
            CancelButton.DialogResult = DialogResult.Cancel;

            Text = Resource.resString_ClusterWizard + ": " + Resource.resString_SetupColumnThermostatClusterTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Controls.AddRange(new Control[] { TitleLabel, PagePanel, BackButton, NextButton, FinishButton, CancelButton });
        }

        /// <summary>Shows one page and sizes the window and its buttons to it.</summary>
        private void ShowPage(UserControl page, string title)
        {
            PagePanel.Controls.Clear();
            PagePanel.Size = page.Size;
            page.Location = new Point(0, 0);
            PagePanel.Controls.Add(page);
            TitleLabel.Text = title;
            // Back is enabled only on page 2, so m_Page2 is never null in BackButton_Click.
            BackButton.Enabled = page == m_Page2;
            if (page == m_Page2)
            {
                NextButton.Enabled = false;
                FinishButton.Enabled = true;
            }
            // The width is at least 360, and the 41 below the panel fit the 23-high button row
            // placed 9 below it plus a 9 margin.
            ClientSize = new Size(Math.Max(page.Width, 360), PagePanel.Bottom + 41);
            // The four 75-wide buttons are 81 apart: at width 360 Back starts at 360 - 12 - 324 =
            // 24 and Cancel ends at 24 + 243 + 75 = 342.
            int x = ClientSize.Width - 12 - 4 * 81;
            foreach (Button button in new Button[] { BackButton, NextButton, FinishButton, CancelButton })
            {
                button.Location = new Point(x, PagePanel.Bottom + 9);
                x += 81;
            }
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            // Page 1 is read before ValidateSettings replaces m_Config, and both happen on every
            // Next, so page 2 always sees the current choice.
            m_ClusteredThermostats = m_Page1.GetClusteredThermostats();
            m_Config = m_Page1.ValidateSettings(m_Config);
            // ClusterText keeps row order, so reordering the TCCs or changing a serial counts as a
            // change, not only adding or removing one.
            bool changed = ClusterText(m_Config) != m_SavedCluster;
            bool first = m_Page2 == null;
            if (first)
                m_Page2 = new TccSetupCluster2UserControl(m_ClusterTccPlugin, m_Config, m_ChemRegLib, m_HelpFile);
            // Shown first, so that its visualizer has loaded before the TCCs are drawn into it.
            ShowPage(m_Page2, Resource.resStringConfiguretheColumnplacementoftheTCCCluster);
            m_Page2.SetClusteredTccs(m_ClusteredThermostats, changed);
            // The saved XML settings go into page 2 only when it is created; on later visits it
            // keeps its own state and only re-checks columns and Pcc settings.
            if (first)
                m_Page2.SetXMLSettings(m_XmlExists);
            else
            {
                m_Page2.CheckColumnConfiguration();
                m_Page2.SetPccSettings();
            }
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            m_Page2.SaveTccNumberSettings();
            ShowPage(m_Page1, Resource.resStringConfiguretheTCCclustering);
            // ShowPage leaves Next disabled and Finish enabled after page 2, so page 1 has to set
            // both again.
            m_Page1.ActualizeButtons();
        }

        private void FinishButton_Click(object sender, EventArgs e)
        {
            if (PagePanel.Controls.Contains(m_Page1))
            {
                // Finish on page 1 is offered only for an empty cluster, which is saved as it is.
                m_Config = m_Page1.ValidateSettings(m_Config);
            }
            else
            {
                // CheckConfiguration gets no message from this form, while each later failing
                // check gets its own error box; the copy stays untouched until all pass.
                if (!m_Page2.CheckConfiguration())
                    return;
                if (!m_Page2.CheckColumnColorSettings())
                {
                    MessageBox.Show(Resource.resString_NotPossibleToUseOneColumnColor, Resource.resString_ConfigurationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!m_Page2.CheckPostColCoolSettings())
                {
                    MessageBox.Show(Resource.resString_SettingsOfPostColumnCoolerNotValid, Resource.resString_ConfigurationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // An empty string means every row passed; otherwise the text is shown as it is.
                string rowCheck = m_Page2.CheckTableByRow();
                if (rowCheck.Length > 0)
                {
                    MessageBox.Show(rowCheck, Resource.resString_ConfigurationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                m_Config = m_Page2.ValidateSettings(m_Config, m_ClusteredThermostats);
            }
            // Reached only after the checks of the shown page, so an invalid page 2 is never
            // saved.
            m_ClusterTccPlugin.SaveConfiguration(m_Config);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// One "number serial;" entry per clustered row, in row order; an empty cluster gives an
        /// empty string.
        /// </summary>
        private static string ClusterText(Config config)
        {
            string text = "";
            foreach (Config.ClusteredThermostatRow row in config.m_ClusteredThermostat.ClusteredThermostat)
                text += row.TccNumber.dValue + " " + row.ProductSerial.sValue + ";";
            return text;
        }

        /// <summary>
        /// A deep copy by an XML round trip, so the pages never edit SavedConfig; only what
        /// XmlSerializer writes, the public read/write members, is carried over.
        /// </summary>
        private static Config Copy(Config config)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Config));
            MemoryStream stream = new MemoryStream();
            serializer.Serialize(stream, config);
            stream.Position = 0;
            return (Config)serializer.Deserialize(stream);
        }
    }
}
