/*
 * Tests for wizard and dialog cases found in use: a third G1316C, keeping and placing the
 * post-column cooler, saving the configuration offline, and a placed column without a location.
 * The wizard is driven through its pages' private controls, and context-menu picks go through
 * Menu. Each test builds its own TestHost and plug-in.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Agilent.SoldaTor.Util.ClusterTccPlugin;
using Agilent.SoldaTor.Util.DopFacade;
using Xunit;
using TccPlugin = Agilent.SoldaTor.Util.ClusterTccPlugin.ClusterTccPlugin;

namespace Tests
{
    public class SlipTests
    {
        /// <summary>Picks an item of the context menu of a TCC picture on page 2 (as Mono sets its source).</summary>
        static void Menu(UserControl page2, int tcc, string item)
        {
            ContextMenuStrip menu = Ui.Field<ContextMenuStrip>(page2, "TccContextMenuStrip");
            // Sets the menu's private source field to the picture box, so the menu item's handler
            // can tell which TCC picture it was opened on.
            typeof(ContextMenuStrip).GetField("source_control", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(menu, Ui.Field<PictureBox>(page2, "TccPictureBox" + tcc));
            Ui.Field<ToolStripMenuItem>(page2, item).PerformClick();
        }

        // Page 1 compares the pressure ratings of the first two G1316C only.
        [Fact]
        public void AThirdG1316CCanBeAddedAndLoaded()
        {
            TestHost host = new TestHost();
            // Module row 4 becomes a third G1316C, and its status register gets a valve and a
            // pressure rating.
            host.Lib.reg("_CONFIG").obj(1).tab("Modules")[4, "PartNumber"] = "G1316C";
            host.Lib.reg("LeoThermostatStatus3").obj(1)["OptValvePort"].Value = "8pos/9port";
            host.Lib.reg("LeoThermostatStatus3").obj(1)["OptMaxPressure"].Value = 600d;
            Exception added = null;
            int rows = 0;
            using (new Ui(form =>
            {
                UserControl page1 = Ui.Field<UserControl>(form, "m_Page1");
                DataGridView available = Ui.Field<DataGridView>(page1, "AvailableColumnThermDataGridView");
                // Row 0 of the available list is the third TCC, since the other two are already
                // clustered.
                available.Rows[0].Selected = true;
                try { Ui.Field<Button>(page1, "AddCTButton").PerformClick(); }
                catch (Exception e) { added = e; }
                rows = Ui.Field<DataGridView>(page1, "ClusteredColumnThermDataGridView").Rows.Count;
                form.Close();
                return true;
            }))
                ClusterTccPluginTests.Start(host, "G1316C (DE10000001)", "G1316C (DE10000002)").ShowSetupWizard();
            Assert.Null(added);
            // Three rows mean the third TCC joined the cluster without an exception.
            Assert.Equal(3, rows);

            // With three TCCs saved, the wizard must still load; closing it returns Cancel.
            TccPlugin three = ClusterTccPluginTests.Start(host, "G1316C (DE10000001)", "G1316C (DE10000002)", "G1316C (DE10000003)");
            using (new Ui(form => { form.Close(); return true; }))
                Assert.Equal(DialogResult.Cancel, three.ShowSetupWizard());
        }

        // The cooler's TCC list holds the numbers as the strings it is searched for.
        [Fact]
        public void PostColumnCoolerTccIsKeptAndCanBePlaced()
        {
            TestHost host = new TestHost();
            string kept = null, placed = null;
            bool used = false;
            using (new Ui(form =>
            {
                // Next, Back, Next checks that a round trip leaves page 2's cooler TCC as it was
                // saved.
                Ui.Field<Button>(form, "NextButton").PerformClick();
                Ui.Field<Button>(form, "BackButton").PerformClick();
                Ui.Field<Button>(form, "NextButton").PerformClick();
                UserControl page2 = Ui.Field<UserControl>(form, "m_Page2");
                ComboBox tcc = Ui.Field<ComboBox>(page2, "TccNumberComboBox");
                kept = tcc.Text;
                // Unchecking and picking another entry proves that the menu, not the old state,
                // sets the box back to checked and to "2".
                Ui.Field<CheckBox>(page2, "UsePostColumnCoolerCheckBox").Checked = false;
                tcc.SelectedIndex = 0;
                Menu(page2, 2, "PlacePostColumnCoolerToolStripMenuItem");
                used = Ui.Field<CheckBox>(page2, "UsePostColumnCoolerCheckBox").Checked;
                placed = tcc.Text;
                form.Close();
                return true;
            }))
                ClusterTccPluginTests.Start(host, c => { c.m_Config.UsePostColCool.dValue = 1; c.m_Config.PostCoolTccNo.dValue = 2; },
                    "G1316C (DE10000001)", "G1316C (DE10000002)").ShowSetupWizard();
            Assert.Equal("2", kept);
            Assert.True(used);
            Assert.Equal("2", placed);
        }

        // Offline there are no tagged columns, and a saved column ID is kept in a text cell.
        [Fact]
        public void OfflineConfigDialogSavesOnOk()
        {
            TestHost host = new TestHost();
            // Writes a saved configuration into the folder first.
            ClusterTccPluginTests.Start(host, "G1316C (DE10000001)", "G1316C (DE10000002)");
            // A second plug-in on the same folder, offline, opens the dialog from that file.
            TccPlugin plugin = new TccPlugin(host.Cp, host.Folder, true, "help.chm");
            using (Ui ui = new Ui(form => { Ui.Click(form, "OKButton", true); return true; }))
            {
                DialogResult result = plugin.ShowConfigDialog();
                Assert.Empty(ui.Messages);
                Assert.Equal(DialogResult.OK, result);
            }
        }

        // A placed column's location is "none" until chosen, so Finish asks for it. Column and
        // cooler go to the TCC now in the clicked slot, here reordered from the saved cluster.
        [Fact]
        public void APlacedColumnIsNotSavedWithoutALocation()
        {
            TestHost host = new TestHost();
            TccPlugin plugin = ClusterTccPluginTests.Start(host, "G1316C (DE10000001)", "G1316C (DE10000002)");
            object[] placed = null;
            using (Ui ui = new Ui(form =>
            {
                if (form is PlaceColumnForm)
                {
                    // Valve position index 3 is chosen, and setting DialogResult closes the modal
                    // place form.
                    Ui.Field<ComboBox>(form, "ValvePositionComboBox").SelectedIndex = 3;
                    form.DialogResult = DialogResult.OK;
                    return true;
                }
                UserControl page1 = Ui.Field<UserControl>(form, "m_Page1");
                // Moving the first clustered TCC down swaps the order, so slot 1 then holds TCC 2
                // and slot 2 holds TCC 1.
                Ui.Field<DataGridView>(page1, "ClusteredColumnThermDataGridView").Rows[0].Selected = true;
                Ui.Field<Button>(page1, "DownButton").PerformClick();
                Ui.Field<Button>(form, "NextButton").PerformClick();
                // Page 2 is driven after this tick returns, so the modal place form and message
                // boxes it opens can be handled by later ticks.
                form.BeginInvoke(new Action(() =>
                {
                    UserControl page2 = Ui.Field<UserControl>(form, "m_Page2");
                    Menu(page2, 2, "PlaceColumnToolStripMenuItem");
                    Menu(page2, 1, "PlacePostColumnCoolerToolStripMenuItem");
                    // Slot 2 now holds TCC 1 and slot 1 holds TCC 2, hence "1" and "2".
                    placed = new[] { Ui.Field<DataGridView>(page2, "ColumnConfigDataGridView").Rows[3].Cells[3].Value, Ui.Field<ComboBox>(page2, "TccNumberComboBox").Text };
                    Ui.Click(form, "FinishButton", true);
                }));
                return true;
            }))
            {
                plugin.ShowSetupWizard();
                Assert.Contains(Resource.resString_ConfigurationNotComplete, ui.Messages);
            }
            Assert.Equal(new object[] { "1", "2" }, placed);
            // Valve port 4 keeps its saved location, 10 (none), and page 2 loads again.
            Assert.Equal(10d, host.Lib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols")[4, "Location"]);
            // Reopening the wizard on what was saved must let page 2 load without throwing.
            Exception reload = null;
            using (new Ui(form =>
            {
                try { Ui.Field<Button>(form, "NextButton").PerformClick(); }
                catch (Exception e) { reload = e; }
                form.Close();
                return true;
            }))
                plugin.ShowSetupWizard();
            Assert.Null(reload);
        }
    }
}
