/*
 * Tests the cluster thermostat plug-in against a TestHost. Each test goes through Start, which
 * writes a saved cluster configuration, built by ClusterTccStartTests.SavedCluster, as
 * clustertccconfig.xml in the host folder and only then constructs the plug-in, so the plug-in
 * finds that file. The tests then check the host variable _ClusteredTcc$, the status and method
 * registers in host.Lib, the module log in host.Cp, or what the assertions on ui.Messages collect.
 */
using System;
using System.Windows.Forms;
using Agilent.SoldaTor.Util.ClusterTccPlugin;
using Agilent.SoldaTor.Util.DopFacade;
using Xunit;
using TccPlugin = Agilent.SoldaTor.Util.ClusterTccPlugin.ClusterTccPlugin;

namespace Tests
{
    public class ClusterTccPluginTests
    {
        /// <summary>
        /// Passes a no-op edit, so the saved cluster is exactly what SavedCluster builds for the
        /// given product serials.
        /// </summary>
        internal static TccPlugin Start(TestHost host, params string[] cluster)
        {
            return Start(host, c => { }, cluster);
        }

        /// <summary>Saves the cluster, changed by the test, and starts the plug-in.</summary>
        internal static TccPlugin Start(TestHost host, Action<Config> edit, params string[] cluster)
        {
            Config config = ClusterTccStartTests.SavedCluster(cluster);
            // The edit must run before Serialize, or the test's changes would not reach the file
            // the plug-in reads.
            edit(config);
            new XMLSettingsSerializer().Serialize(config, host.Folder + "clustertccconfig.xml", (int)EnumXmlSettingsID.CONFIG);
            // A new plug-in is created on every call, always with offline false, so a second Start
            // in one test runs the start-up again against the newly written file.
            return new TccPlugin(host.Cp, host.Folder, false, "help.chm");
        }

        [Fact]
        public void StartTellsTheHostTheClusterAndReportsAMissingModule()
        {
            TestHost host = new TestHost();
            using (Ui ui = new Ui())
            {
                Start(host, "G1316C (DE10000001)", "G1316C (DE10000002)");
                Assert.Empty(ui.Messages);
                // SavedCluster numbers the thermostats 1 and 2, and the expected value lists those
                // numbers joined by "|".
                Assert.Equal("1|2", host.Cp.Vars["_ClusteredTcc$"]);

                // The second serial is expected to match no module of the test host, so exactly
                // one message carrying resString_ClusterModuleMissing must appear.
                Start(host, "G1316C (DE10000001)", "G1316C (DE19999999)");
                Assert.Contains(Resource.resString_ClusterModuleMissing, Assert.Single(ui.Messages));
            }
        }

        [Fact]
        public void MethodOpensAfterTheConfigDialogSavedAConfigurationWithoutColumns()
        {
            TestHost host = new TestHost();
            // No configuration file is written first, so the config dialog starts from whatever
            // the plug-in has without a saved cluster.
            TccPlugin plugin = new TccPlugin(host.Cp, host.Folder, false, "help.chm");
            using (Ui ui = new Ui(form => { Ui.Click(form, "OKButton", true); return true; }))
            {
                Assert.Equal(DialogResult.OK, plugin.ShowConfigDialog());
                // After OK the installed-columns table exists but has zero rows, and the method
                // dialog must still open with OK and no messages.
                Assert.Equal(0, host.Lib.reg("LeoThermostatClusterStatus1").obj(1).tab("InstalledCols").Rows);
                Assert.Equal(DialogResult.OK, plugin.ShowMethodDialog());
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void ColumnDeadVolumeIsInMlOrAPercentOfTheEmptyColumn()
        {
            TccPlugin plugin = Start(new TestHost(), "G1316C (DE10000001)");
            // With 0 as the second argument the first is taken as the volume itself: 0.5 in gives
            // 0.5 out.
            Assert.Equal(0.5, plugin.CalculateColDead(0.5, 0, 4.6, 150));
            // With 1 the first argument is a percentage of the empty column volume: diameter 4.6
            // gives radius 2.3, so 0.5 · π · 2.3² · 150 / 1000 ≈ 1.246, compared to 9 decimals.
            Assert.Equal(0.5 * Math.PI * 2.3 * 2.3 * 150 / 1000, plugin.CalculateColDead(50, 1, 4.6, 150), 9);
        }

        [Fact]
        public void ClusterStatusComesFromTheTccOfTheMethodsColumnOrBypass()
        {
            TestHost host = new TestHost();
            TccPlugin plugin = Start(host, "G1316C (DE10000001)", "G1316C (DE10000002)");
            Obj status = host.Lib.reg("LeoThermostatClusterStatus1").obj(1);
            Obj method = host.Lib.reg("LeoThermostatClusterMethod1").obj(1);
            Tab cols = status.tab("InstalledCols");
            // Row 2 holds the bypass port, which SavedCluster gives usage 2; moving it to TCC 2
            // makes bypass and column sit on different thermostats.
            cols[2, "TccNo"] = 2d;
            cols[2, "Location"] = 5d;   // middle right

            method["CSV_Usage"].Value = 1d;
            method["ColumnID"].Value = "C18 Rapid";
            // The expected temperatures 40.1 and 35.2 differ, so the assertions show which
            // thermostat's status was copied.
            plugin.CheckCurrentUsedTcc();
            Assert.Equal("C18 Rapid", status["ActColumnID"].Value);
            Assert.Equal(40.1, status["ActTemp"].Value);
            Assert.Equal(0d, status["NRdyState"].Value);

            // Usage 2 selects the bypass, which row 2 now places on TCC 2, so column ID,
            // temperature and not-ready text must switch to that thermostat.
            method["CSV_Usage"].Value = 2d;
            plugin.CheckCurrentUsedTcc();
            Assert.Equal(Resource.resString_Bypass, status["ActColumnID"].Value);
            Assert.Equal(35.2, status["ActTemp"].Value);
            Assert.Equal("Temperature not reached", status["NRdyTextShort"].Value);
        }

        [Fact]
        public void IdentifyReachesTheModule()
        {
            TestHost host = new TestHost();
            Start(host, "G1316C (DE10000001)").Identify(2);
            // The number passed to Identify appears in the module name of the expected log line.
            Assert.Contains(host.Cp.Log, line => line.StartsWith("LTHM2 <- IDEN"));
        }
    }
}
