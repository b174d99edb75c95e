/*
 * Tests the start-up path of the cluster thermostat plug-in. A configuration saved by SavedCluster
 * is read back by ReadConfigXML into the LeoThermostatClusterStatus1 register. ClusterTccFinder
 * lists the TestHost's online thermostats, and CheckClusteredTcc compares a saved cluster against
 * them, giving null when they match and a resource message when they do not. SavedCluster is
 * shared with ClusterTccPluginTests.Start.
 */
using System;
using System.Collections;
using System.IO;
using Agilent.SoldaTor.Util.ClusterTccPlugin;
using Agilent.SoldaTor.Util.DopFacade;
using Xunit;

namespace Tests
{
    public class ClusterTccStartTests
    {
        

        /// <summary>
        /// For i = 0 the row is port 1, usage 1, TCC 1, location 1, column "C18 Rapid", standby 30,
        /// serial CS1000; from i = 3 on, usage is 5, TCC 0 and location 10. One thermostat row is
        /// made per product serial, numbered from 1.
        /// </summary>
        internal static Config SavedCluster(params string[] productSerials)
        {
            Config config = new Config();
            // Eight valve ports as the wizard saves them: a column, a bypass, a waste, five unused.
            config.m_ColumnConfiguration.ColumnConfiguration = new Config.ColumnConfigurationRow[8];
            for (int i = 0; i < 8; i++)
            {
                Config.ColumnConfigurationRow row = new Config.ColumnConfigurationRow();
                row.ValvePosition.dValue = i + 1;
                row.ColorCode.dValue = i + 1;
                row.Usage.dValue = i < 3 ? i + 1 : 5;
                row.TccNumber.dValue = i < 3 ? 1 : 0;
                row.Location.dValue = i < 3 ? i + 1 : 10;
                row.ColumnID.sValue = i == 0 ? "C18 Rapid" : null;
                row.StandByTemp.dValue = 30 + i;
                row.SerialNum.sValue = "CS100" + i;
                config.m_ColumnConfiguration.ColumnConfiguration[i] = row;
            }
            config.m_ClusteredThermostat.ClusteredThermostat = new Config.ClusteredThermostatRow[productSerials.Length];
            for (int i = 0; i < productSerials.Length; i++)
            {
                config.m_ClusteredThermostat.ClusteredThermostat[i].TccNumber.dValue = i + 1;
                config.m_ClusteredThermostat.ClusteredThermostat[i].ProductSerial.sValue = productSerials[i];
                // The valve options as the wizard writes them: the second unit low pressure.
                config.m_ClusteredThermostat.ClusteredThermostat[i].ValveOpt.sValue = "8pos/9port" + (i == 1 ? Resource.resString_lowPress : Resource.resString_highPress);
                // Only the first thermostat is the inlet and only the second the outlet, so a
                // cluster of one serial has no outlet set.
                config.m_ClusteredThermostat.ClusteredThermostat[i].Inlet.dValue = i == 0 ? 1 : 0;
                config.m_ClusteredThermostat.ClusteredThermostat[i].Outlet.dValue = i == 1 ? 1 : 0;
            }
            return config;
        }

        [Fact]
        public void SavedConfigurationLandsInTheStatusRegister()
        {
            TestHost host = new TestHost();
            new XMLSettingsSerializer().Serialize(SavedCluster("G1316C (DE10000001)", "G1316C (DE10000002)"),
                host.Folder + "clustertccconfig.xml", (int)EnumXmlSettingsID.CONFIG);
            // The status register is set up on host.Lib before ReadConfigXML reads the file and
            // fills it.
            new StatusRegister(host.Lib);

            Config read;
            // Held open for reading by another program, as a read-only file is, it still loads.
            using (new Ui())
            using (new FileStream(host.Folder + "clustertccconfig.xml", FileMode.Open, FileAccess.Read, FileShare.Read))
                read = new ReadConfigXML(host.Folder, host.Lib).GetConfiguration();

            Obj status = host.Lib.reg("LeoThermostatClusterStatus1").obj(1);
            Tab cols = status.tab("InstalledCols");
            Assert.Equal(2, read.m_ClusteredThermostat.ClusteredThermostat.Length);
            // All eight saved port rows arrive; usages 1, 2 and 3 give the column ID, the bypass
            // text and the waste text, and row 3's standby temperature is 30 + 2 = 32.
            Assert.Equal(8, cols.Rows);
            Assert.Equal(new object[] { "C18 Rapid", Resource.resString_Bypass, Resource.resString_Waste },
                new[] { cols[1, "ColumnID"], cols[2, "ColumnID"], cols[3, "ColumnID"] });
            Assert.Equal(32d, cols[3, "StandByTemp"]);
            Assert.Equal("G1316C (DE10000002)", status["THM_2_ID"].Value);
            Assert.Equal(2d, status["THM_2_NO"].Value);
            // Inlet and outlet valves come from the thermostats flagged inlet (number 1) and
            // outlet (number 2).
            Assert.Equal(1d, status["THM_IN_VALVE"].Value);
            Assert.Equal(2d, status["THM_OUT_VALVE"].Value);
        }

        [Fact]
        public void OnlineTccsAreNumberedWithTheirPressureSuffix()
        {
            TestHost host = new TestHost();

            ArrayList online = new ClusterTccFinder(host.Cp).GetOnlineTCCs();

            // The expected three thermostats are numbered 1 to 3 in order, and the third, with no
            // valve option, reports "none".
            Assert.Equal(3, online.Count);
            OnlineThermostat[] t = (OnlineThermostat[])online.ToArray(typeof(OnlineThermostat));
            Assert.Equal(new[] { 1, 2, 3 }, Array.ConvertAll(t, x => x.Tccnumber));
            Assert.Equal("8pos/9port" + Resource.resString_highPress, t[0].ValveOpt);
            Assert.Equal("8pos/9port" + Resource.resString_lowPress, t[1].ValveOpt);
            Assert.Equal("none", t[2].ValveOpt);
            // Product and serial are expected split apart, as in the "G1316A (DE10000003)" form
            // that SavedCluster takes.
            Assert.Equal("G1316A", t[2].Product);
            Assert.Equal("DE10000003", t[2].Serial);
        }

        [Fact]
        public void CheckClusteredTccFindsMissingAndMovedModules()
        {
            ClusterTccFinder finder = new ClusterTccFinder(new TestHost().Cp);

            // Same serials in the same order give null; swapped give resString_ModuleChanged; an
            // unknown serial, or a fourth that is not online, gives
            // resString_ClusterModuleMissing.
            Assert.Null(finder.CheckClusteredTcc(SavedCluster("G1316C (DE10000001)", "G1316C (DE10000002)")));
            Assert.Equal(Resource.resString_ModuleChanged, finder.CheckClusteredTcc(SavedCluster("G1316C (DE10000002)", "G1316C (DE10000001)")));
            Assert.Equal(Resource.resString_ClusterModuleMissing, finder.CheckClusteredTcc(SavedCluster("G1316C (DE10000001)", "G1316C (DE19999999)")));
            Assert.Equal(Resource.resString_ClusterModuleMissing,
                finder.CheckClusteredTcc(SavedCluster("G1316C (DE10000001)", "G1316C (DE10000002)", "G1316A (DE10000003)", "G1316A (TCC0004)")));

            // A status read that fails for the third TCC is shown, and the two read before it count.
            TestHost host = new TestHost();
            // Per Registry's MustExist this write throws unless the test host has already created
            // LeoThermostatStatus3 with an OptValvePort entry.
            host.Lib.reg("LeoThermostatStatus3").obj(1)["OptValvePort"].Value = null;
            using (Ui ui = new Ui())
            {
                // The check still gives null, and exactly one message naming
                // NullReferenceException is expected.
                Assert.Null(new ClusterTccFinder(host.Cp).CheckClusteredTcc(SavedCluster("G1316C (DE10000001)", "G1316C (DE10000002)")));
                Assert.Contains("NullReferenceException", Assert.Single(ui.Messages));
            }
        }
    }
}
