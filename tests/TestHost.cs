/*
 * Builds a host for one test: the register library and the proxy are loaded from instrument.xml,
 * and a new, empty, uniquely named folder is created for the test to save into.
 */
using System;
using System.IO;
using Agilent.SoldaTor.Host;
using Agilent.SoldaTor.Util.CpProxyLib;
using Agilent.SoldaTor.Util.DopFacade;
using Agilent.SoldaTor.hpcoreApi;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The host's registers and modules from the default instrument file, and a fresh instrument folder.</summary>
    public class TestHost
    {
        public readonly RegLib Lib = new RegLib(HpCore.getInstance().hRegLibId);
        public readonly CpProxy Cp = new CpProxy();
        /// <summary>
        /// A new GUID per host keeps folders apart; the trailing slash lets callers append file
        /// names directly.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "tcc" + Guid.NewGuid().ToString("N")) + "/";

        public TestHost()
        {
            Directory.CreateDirectory(Folder);
            // Fills the registers and module proxies from the instrument file shipped next to the
            // tests.
            Instrument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instrument.xml"), Lib, Cp);
        }
    }
}
