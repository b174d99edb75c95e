// The stand-in host program: the real host is not part of this project. It loads an instrument
// file into the host's registers, variables and modules, creates the plug-in with an instrument
// folder and a help file, opens the job named on the command line, and then prints the plug-in's
// registers as the host would store them, and the module log.
//
//   mono Host.exe [--offline] [--instrument FILE.xml] [--folder DIR/] JOB...
//   JOB: start, config, method, control, status, setup, solvents
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TccPlugin = Agilent.SoldaTor.Util.ClusterTccPlugin.ClusterTccPlugin;
using Agilent.SoldaTor.Util.ClusterPmpPlugin;
using Agilent.SoldaTor.Util.CpProxyLib;
using Agilent.SoldaTor.Util.DopFacade;
using Agilent.SoldaTor.hpcoreApi;

namespace Agilent.SoldaTor.Host
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string home = AppDomain.CurrentDomain.BaseDirectory;
            string instrument = Path.Combine(home, "instrument.xml");
            string folder = Path.Combine(home, "instrument") + "/";
            bool offline = false;
            List<string> jobs = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--offline") offline = true;
                else if (args[i] == "--instrument") instrument = args[++i];
                else if (args[i] == "--folder") folder = args[++i].TrimEnd('/') + "/";
                else jobs.Add(args[i]);
            }
            if (jobs.Count == 0)
            {
                Console.Error.WriteLine("usage: Host.exe [--offline] [--instrument FILE.xml] [--folder DIR/] JOB...  (JOB: start, config, method, control, status, setup, solvents)");
                return 2;
            }

            Application.EnableVisualStyles();
            RegLib lib = new RegLib(HpCore.getInstance().hRegLibId);
            CpProxy cp = new CpProxy();
            Instrument.Load(instrument, lib, cp);
            if (offline)
                cp.Vars["_OFFLINE"] = 1d;
            Directory.CreateDirectory(folder);
            string help = folder + "help.chm";

            // Several jobs run one after the other in the same host session, as a user would
            // open one dialog after another.
            TccPlugin plugin = null;
            foreach (string job in jobs)
            {
                if (job == "solvents")
                {
                    ClusterPmpPlugin pump = new ClusterPmpPlugin(cp, folder, help);
                    Console.WriteLine("job solvents: " + pump.ShowSolventConfig());
                    Console.WriteLine("solvents changed: " + pump.SolventsChanged);
                    Instrument.Dump(lib, Console.Out, "LeoPumpStatus1");
                    continue;
                }
                if (plugin == null)
                    plugin = new TccPlugin(cp, folder, offline, help);
                Console.WriteLine("job " + job + ": " + Run(plugin, job));
                Console.WriteLine("method changed: " + plugin.MethodChanged);
                object clustered;
                cp.Vars.TryGetValue("_ClusteredTcc$", out clustered);
                Console.WriteLine("_ClusteredTcc$ = \"" + clustered + "\"");
                Instrument.Dump(lib, Console.Out, "LeoThermostatClusterStatus1", "LeoThermostatClusterMethod1");
            }
            PrintLog(cp);
            return 0;
        }

        private static object Run(TccPlugin plugin, string job)
        {
            switch (job)
            {
                case "start": return "started";
                case "config": return plugin.ShowConfigDialog();
                case "method": return plugin.ShowMethodDialog();
                case "control": return plugin.ShowControlDialog();
                case "status": plugin.ShowStatusDialog(); return "closed";
                case "setup": return plugin.ShowSetupWizard();
                default: return "unknown job";
            }
        }

        private static void PrintLog(CpProxy cp)
        {
            Console.WriteLine("module log:");
            foreach (string line in cp.Log)
                Console.WriteLine("  " + line);
        }
    }
}
