namespace ClusterTccPlugin.Properties {
    
    
    /// <summary>
    ///   The bitmaps that the TCC visualizer draws.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ClusterTccPlugin.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap Column_long_black {
            get {
                object obj = ResourceManager.GetObject("Column_long_black", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_long_dark_blue {
            get {
                object obj = ResourceManager.GetObject("Column_long_dark_blue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_long_gray {
            get {
                object obj = ResourceManager.GetObject("Column_long_gray", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_long_green {
            get {
                object obj = ResourceManager.GetObject("Column_long_green", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_long_light_blue {
            get {
                object obj = ResourceManager.GetObject("Column_long_light_blue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_long_red {
            get {
                object obj = ResourceManager.GetObject("Column_long_red", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_long_white {
            get {
                object obj = ResourceManager.GetObject("Column_long_white", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_long_yellow {
            get {
                object obj = ResourceManager.GetObject("Column_long_yellow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_short_black {
            get {
                object obj = ResourceManager.GetObject("Column_short_black", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_short_dark_blue {
            get {
                object obj = ResourceManager.GetObject("Column_short_dark_blue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_short_gray {
            get {
                object obj = ResourceManager.GetObject("Column_short_gray", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_short_green {
            get {
                object obj = ResourceManager.GetObject("Column_short_green", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_short_light_blue {
            get {
                object obj = ResourceManager.GetObject("Column_short_light_blue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_short_red {
            get {
                object obj = ResourceManager.GetObject("Column_short_red", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_short_white {
            get {
                object obj = ResourceManager.GetObject("Column_short_white", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Column_short_yellow {
            get {
                object obj = ResourceManager.GetObject("Column_short_yellow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap TCC_no_valve {
            get {
                object obj = ResourceManager.GetObject("TCC_no_valve", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap TCC_valve {
            get {
                object obj = ResourceManager.GetObject("TCC_valve", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
