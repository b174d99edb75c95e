namespace Agilent.SoldaTor.Util.ClusterPmpPlugin {
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.Resources;
	using System.Globalization;
	using System.Reflection;
	
	
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class GlobalResources {
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal GlobalResources() {
		}
		
		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.SoldaTor.Util.ClusterPmpPlugin.GlobalResources", typeof(GlobalResources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}

		/// <summary>
		///   Looks up a localized string similar to "Please enter a valid number as actualvolume.
		//////.
		/// </summary>
		internal static string resString_ActualVolumeMustBeValidNumber {
			get {
				return ResourceManager.GetString("resString_ActualVolumeMustBeValidNumber", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Please enter a valid number as compressibility
		///..
		/// </summary>
		internal static string resString_CompressibilityMustBeAValidNumber {
			get {
				return ResourceManager.GetString("resString_CompressibilityMustBeAValidNumber", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Configure Pump.
		/// </summary>
		internal static string resString_ConfigurePump {
			get {
				return ResourceManager.GetString("resString_ConfigurePump", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Set Solvent Channels and Volumes.
		/// </summary>
		internal static string resString_ConfigureSolventChannelsAndVolumes {
			get {
				return ResourceManager.GetString("resString_ConfigureSolventChannelsAndVolumes", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Set Solvent Table.
		/// </summary>
		internal static string resString_ConfigureSolventSlection {
			get {
				return ResourceManager.GetString("resString_ConfigureSolventSlection", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Configure Solvent Table.
		/// </summary>
		internal static string resString_ConfigureSolventTable {
			get {
				return ResourceManager.GetString("resString_ConfigureSolventTable", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Instrument Pump.
		/// </summary>
		internal static string resString_Instrument {
			get {
				return ResourceManager.GetString("resString_Instrument", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to &lt;numSelectedPumps&gt; Pump.
		/// </summary>
		internal static string resString_InstrumentMorePump {
			get {
				return ResourceManager.GetString("resString_InstrumentMorePump", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Solvent table has invalid entries
		///Please enter complete informations.
		/// </summary>
		internal static string resString_InvalidTableEntries {
			get {
				return ResourceManager.GetString("resString_InvalidTableEntries", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Method load/ save is not possible while the pump is figuring.
		/// </summary>
		internal static string resString_MethLoadSaveIdle {
			get {
				return ResourceManager.GetString("resString_MethLoadSaveIdle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Method - error.
		/// </summary>
		internal static string resString_MethodErrorTtitle {
			get {
				return ResourceManager.GetString("resString_MethodErrorTtitle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Mismatch between pump method flow and valve selection.
		/// </summary>
		internal static string resString_MismatchPumpMethod {
			get {
				return ResourceManager.GetString("resString_MismatchPumpMethod", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Duplicate solvent names are not allowed
		///.
		/// </summary>
		internal static string resString_NoDuplicateSolventnames {
			get {
				return ResourceManager.GetString("resString_NoDuplicateSolventnames", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Please enter valid pH value
		///..
		/// </summary>
		internal static string resString_PhInvalidPHValue {
			get {
				return ResourceManager.GetString("resString_PhInvalidPHValue", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Please enter a valid number as pH
		///..
		/// </summary>
		internal static string resString_PhMustBeValidNumber {
			get {
				return ResourceManager.GetString("resString_PhMustBeValidNumber", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Pump Cluster.
		/// </summary>
		internal static string resString_PumpClusterTitle {
			get {
				return ResourceManager.GetString("resString_PumpClusterTitle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Please restart SoldaTor for modification to take effect.
		/// </summary>
		internal static string resString_RestartSoldator {
			get {
				return ResourceManager.GetString("resString_RestartSoldator", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Restart SoldaTor.
		/// </summary>
		internal static string resString_RestartSoldatorTitle {
			get {
				return ResourceManager.GetString("resString_RestartSoldatorTitle", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to RowNumber &lt;NumberTest&gt;.
		/// </summary>
		internal static string resString_RowNumber {
			get {
				return ResourceManager.GetString("resString_RowNumber", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Select/change a pump and click the channels within the channel selection list you would like to use with the cluster solvent functionality. A maximum of 13 channels can be used at same time..
		/// </summary>
		internal static string resString_SelectPumpChannel {
			get {
				return ResourceManager.GetString("resString_SelectPumpChannel", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Select a Solvent Cluster Pump.
		/// </summary>
		internal static string resString_SelectSolventPump {
			get {
				return ResourceManager.GetString("resString_SelectSolventPump", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Select/change a pump and click a valve to use it with the cluster solvent functionality..
		/// </summary>
		internal static string resString_SelectSolventValve {
			get {
				return ResourceManager.GetString("resString_SelectSolventValve", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Set up Valve.
		/// </summary>
		internal static string resString_SetUpValve {
			get {
				return ResourceManager.GetString("resString_SetUpValve", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to You cannot use  &apos;Water&apos; &apos;Vapour&apos; or &apos;Liquid&apos; solvent.
		/// </summary>
		internal static string resString_SloventNotAllowed {
			get {
				return ResourceManager.GetString("resString_SloventNotAllowed", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to There is already a valve usable with the cluster solvent functionality.
		/// </summary>
		internal static string resString_ValveNotSupported {
			get {
				return ResourceManager.GetString("resString_ValveNotSupported", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Volume must be equal or less than Total Volume.
		/// </summary>
		internal static string resString_VolumeMustBeEqualOrLessTotalVolume {
			get {
				return ResourceManager.GetString("resString_VolumeMustBeEqualOrLessTotalVolume", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Please enter a valid number as volume
		///..
		/// </summary>
		internal static string resString_VolumeMustBeValidNumber {
			get {
				return ResourceManager.GetString("resString_VolumeMustBeValidNumber", resourceCulture);
			}
		}
	}
}
