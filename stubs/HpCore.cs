// Stand-in for the host's core API (hpcoreApi) and the namespaces of the host's plug-in framework
// that the plug-ins only import: the host program is not part of this project.
namespace Agilent.SoldaTor.hpcoreApi
{
    public class HpCore
    {
        private static readonly HpCore s_Instance = new HpCore();

        public static HpCore getInstance()
        {
            return s_Instance;
        }

        /// <summary>The id of the host's register library.</summary>
        public int hRegLibId
        {
            get { return 1; }
        }
    }

    public static class VaNames
    {
        public static class PlugInNames
        {
            /// <summary>Host variable holding the number of configured pumps.</summary>
            public const string Pump = "_PumpCount";
        }
    }
}

// A namespace is seen by another assembly only when it holds a type, so each holds one empty one.
namespace Agilent.SoldaTor.Plugin.Framework { public static class HostNamespace { } }
namespace Agilent.SoldaTor.PluginServices { public static class HostNamespace { } }
namespace hpcoreApi { public static class HostNamespace { } }
namespace ProcessControl { public static class HostNamespace { } }
namespace Agilent.SoldaTor.Util.Thermocontrol { public static class HostNamespace { } }
