/*
 * Tests that run the setup wizard from an empty folder through both pages and Finish, then read
 * the saved configuration back. SetUp posts the whole page sequence onto the wizard form. Message
 * boxes raised by Finish are closed and kept by Ui's timer, which lets one test check a successful
 * save and another a refused colour.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Agilent.SoldaTor.Util.ClusterTccPlugin;
using Xunit;
using TccPlugin = Agilent.SoldaTor.Util.ClusterTccPlugin.ClusterTccPlugin;

namespace Tests
{
    public class WizardTests
    {
        /// <summary>
        /// Runs the setup wizard with no saved cluster: page 1 clusters TCC 1 and 2, page 2 gets
        /// two columns, a bypass and a waste, then the test's own change, and Finish.
        /// </summary>
        static Ui SetUp(TestHost host, Action<DataGridView> change)
        {
            TccPlugin plugin = new TccPlugin(host.Cp, host.Folder, false, "help.chm");
            Ui ui = null;
            // Only the wizard form is handled; any other form returns false and is offered again
            // on the next tick. The work is posted so a modal box opened by Finish does not block
            // the timer.
            ui = new Ui(form => form is TccSetupClusterForm && form.BeginInvoke(new Action(() =>
            {
              try
              {
                UserControl page1 = Ui.Field<UserControl>(form, "m_Page1");
                DataGridView available = Ui.Field<DataGridView>(page1, "AvailableColumnThermDataGridView");
                for (int i = 0; i < 2; i++)
                {
                    // Row 0 is picked twice, and both serials are expected in the saved file.
                    available.Rows[0].Selected = true;
                    Ui.Field<Button>(page1, "AddCTButton").PerformClick();
                }
                Ui.Field<Button>(form, "NextButton").PerformClick();

                DataGridView grid = Ui.Field<DataGridView>(Ui.Field<UserControl>(form, "m_Page2"), "ColumnConfigDataGridView");
                // Cells 2 to 4 take type, TCC number and location; Column, Column, Bypass, Waste
                // are later saved as usages 1, 1, 2, 3.
                string[,] rows = { { "Column", "1", "upper left" }, { "Column", "2", "upper right" }, { "Bypass", null, null }, { "Waste", null, null } };
                for (int r = 0; r < 4; r++)
                    for (int c = 0; c < 3; c++)
                        if (rows[r, c] != null)
                            grid.Rows[r].Cells[c + 2].Value = rows[r, c];
                change(grid);
                Ui.Field<Button>(form, "FinishButton").PerformClick();
              }
              catch (Exception e) { ui.Messages.Add(e.ToString()); }
                // Closes the wizard if Finish refused it, so ShowSetupWizard returns.
                if (!form.IsDisposed)
                    form.Close();
            })) != null);
            using (ui)
                plugin.ShowSetupWizard();
            return ui;
        }

        [Fact]
        public void FinishSavesTheClusterAndItsColumns()
        {
            TestHost host = new TestHost();
            Ui ui = SetUp(host, grid => { });

            Assert.Empty(ui.Messages);
            Config saved = new ReadConfigXML(host.Folder, host.Lib).GetConfiguration();
            Assert.Equal(new[] { "G1316C (DE10000001)", "G1316C (DE10000002)" },
                Array.ConvertAll(saved.m_ClusteredThermostat.ClusteredThermostat, t => t.ProductSerial.sValue));
            Config.ColumnConfigurationRow[] cols = saved.m_ColumnConfiguration.ColumnConfiguration;
            // Only the first four rows were set, so only they are compared.
            Assert.Equal(new[] { 1d, 1d, 2d, 3d }, Array.ConvertAll(cols, c => c.Usage.dValue).AsSpan(0, 4).ToArray());
            Assert.Equal(new[] { 1d, 2d }, new[] { cols[0].TccNumber.dValue, cols[1].TccNumber.dValue });
            Assert.Equal(new[] { 1d, 2d }, new[] { cols[0].Location.dValue, cols[1].Location.dValue });
            // The cluster is also published as the host variable "1|2".
            Assert.Equal("1|2", host.Cp.Vars["_ClusteredTcc$"]);
        }

        [Fact]
        public void AColourUsedTwiceIsRefusedAndNothingIsSaved()
        {
            TestHost host = new TestHost();
            // Giving row 2 the colour of row 1 makes two columns share one colour.
            Ui ui = SetUp(host, grid => grid.Rows[1].Cells[1].Style.BackColor = grid.Rows[0].Cells[1].Style.BackColor);

            Assert.Equal(Resource.resString_NotPossibleToUseOneColumnColor, Assert.Single(ui.Messages));
            // A refused Finish writes no configuration file.
            Assert.False(File.Exists(host.Folder + "clustertccconfig.xml"));
        }
    }
}
