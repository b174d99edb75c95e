/*
 * Tests for the pump plug-in's solvent dialog. Edit copies a pump configuration into the host
 * folder, runs the dialog with the test's grid edits and presses OK. It then checks that
 * SolventsChanged is set exactly when no message box appeared. The tests check the saved solvent
 * table and the bottle settings sent to the pump, including under a decimal-comma locale and a
 * read-only file, and that invalid rows leave the registers and the pump untouched.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Agilent.SoldaTor.Util.ClusterPmpPlugin;
using Agilent.SoldaTor.Util.DopFacade;
using Xunit;

namespace Tests
{
    public class SolventConfigTests
    {
        /// <summary>
        /// Starts the plug-in (with its configuration file held open for reading by another program
        /// if asked), opens the solvent dialog, lets the test edit the grid, and presses OK (then
        /// Cancel if it stays open).
        /// </summary>
        static Ui Edit(TestHost host, Action<DataGridView> edit, bool heldOpenForReading = false)
        {
            // Each host gets its own copy of the pump configuration, so saves never touch the
            // build output.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pumpconfig.xml"), host.Folder + "pumpconfig.xml");
            Ui ui = new Ui(form =>
            {
                edit(Ui.Field<DataGridView>(form, "SolventTable"));
                Ui.Click(form, "OKButton", true);
                return true;
            });
            using (ui)
            using (heldOpenForReading ? new FileStream(host.Folder + "pumpconfig.xml", FileMode.Open, FileAccess.Read, FileShare.Read) : null)
            {
                ClusterPmpPlugin plugin = new ClusterPmpPlugin(host.Cp, host.Folder, "help.chm");
                plugin.ShowSolventConfig();
                // A message box means a refused OK, so no solvent change is expected.
                Assert.Equal(ui.Messages.Count == 0, plugin.SolventsChanged);
            }
            // The timer is already disposed; callers use only Messages.
            return ui;
        }

        [Fact]
        public void OkSavesTheBottlesAndSendsTheFillingOfTheMethodsSolvent()
        {
            TestHost host = new TestHost();
            Ui ui = Edit(host, grid =>
            {
                // Row 1 gets total 2.0 and filled 0.5; the expected settings match 2.0·1 000 000 =
                // 2000000 and (2.0 − 0.5)·1 000 000 = 1500000.
                grid.Rows[0].Cells[5].Value = 2.0;
                grid.Rows[0].Cells[6].Value = 0.5;
                grid.Rows[2].Cells[1].Value = "Acetonitrile";
                grid.Rows[2].Cells[4].Value = 6.5;
                grid.Rows[2].Cells[5].Value = 4.0;
                grid.Rows[2].Cells[6].Value = 3.0;
            });

            Assert.Empty(ui.Messages);
            Tab solvents = host.Lib.reg("LeoPumpStatus1").obj(1).tab("Solvents");
            Assert.Equal("Acetonitrile", solvents[3, "Solvent"]);
            Assert.Equal(new object[] { 6.5, 4.0, 3.0 }, new[] { solvents[3, "ph"], solvents[3, "TotalVol"], solvents[3, "ActVol"] });
            Assert.Equal(2.0, solvents[1, "TotalVol"]);
            Assert.Equal("1500000", host.Cp.Modules["lpmp1"].Settings["DIAG:CRST BOTA"]);
            Assert.Equal("2000000", host.Cp.Modules["lpmp1"].Settings["DIAG:CLMT BOTA"]);

            // Under a locale with a decimal comma, and with a configuration file that is only
            // readable, the bottle counter still goes out as a whole number.
            TestHost german = new TestHost();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            // With total 1.0, (1 − 0.12345678)·1 000 000 ≈ 876543.22 must go out as 876543 with no
            // decimal comma.
            try { Assert.Empty(Edit(german, grid => grid.Rows[0].Cells[6].Value = 0.12345678, true).Messages); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal("876543", german.Cp.Modules["lpmp1"].Settings["DIAG:CRST BOTA"]);
            Assert.Equal("1000000", german.Cp.Modules["lpmp1"].Settings["DIAG:CLMT BOTA"]);
        }

        [Fact]
        public void InvalidRowsAreRefusedWithTheirMessageAndNothingIsSaved()
        {
            Action<TestHost, Action<DataGridView>, string> refused = (host, edit, message) =>
            {
                Ui ui = Edit(host, edit);
                Assert.Contains(message, Assert.Single(ui.Messages));
                Tab solvents = host.Lib.reg("LeoPumpStatus1").obj(1).tab("Solvents");
                // These are the values from the copied file, so any partial save would show here.
                Assert.Equal(new object[] { "Water", "Methanol", "" }, new[] { solvents[1, "Solvent"], solvents[2, "Solvent"], solvents[3, "Solvent"] });
                Assert.Equal(new object[] { 7d, 0.9 }, new[] { solvents[1, "ph"], solvents[2, "ActVol"] });
                // No command to the pump is logged.
                Assert.DoesNotContain(host.Cp.Log, line => line.StartsWith("lpmp1"));
            };

            // A pH of 15 is out of range.
            refused(new TestHost(), grid => grid.Rows[0].Cells[4].Value = 15, GlobalResources.resString_PhInvalidPHValue);
            // Row 3 repeats row 2's solvent name.
            refused(new TestHost(), grid => grid.Rows[2].Cells[1].Value = "Methanol", GlobalResources.resString_NoDuplicateSolventnames);
            // A filled volume of 1.5 is more than that row's total.
            refused(new TestHost(), grid => grid.Rows[1].Cells[6].Value = 1.5, GlobalResources.resString_VolumeMustBeEqualOrLessTotalVolume);
            TestHost pump8 = new TestHost();
            // With pump type 8, Acetone is not an allowed solvent.
            pump8.Lib.reg("LeoPumpStatus1").obj(1)["PumpType"].Value = 8d;
            refused(pump8, grid => grid.Rows[2].Cells[1].Value = "Acetone", GlobalResources.resString_SloventNotAllowed);
        }
    }
}
