/*
 * Tells the Android runtime how to turn Java class names from two packages into managed types.
 * `RegisterPackages` gives `TypeManager` both package prefixes, each paired with one lookup
 * function. On first use each function builds its name table, then passes it with the requested
 * Java class to `Lookup`, which resolves the mapped managed type name by reflection. Lookups for
 * these packages work only after `RegisterPackages` has run.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		/// <summary>
		/// Each entry pairs a Java class name with a managed type name, separated by a colon; the
		/// arrays stay null until their lookup function first runs.
		/// </summary>
		private static string[] package_com_lorbeto_external_mappings;
		private static string[] package_com_lorbeto_pusher_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are matched by position: the first package prefix uses the first
			// converter, and the second prefix uses the second.
			TypeManager.RegisterPackages (new string[] { "com/selnerex/wallet/external", "com/selnerex/wallet/pusher" }, new Converter<string, Type> [] { lookup_com_lorbeto_external_package, lookup_com_lorbeto_pusher_package });
		}

		/// <summary>
		/// The trimming warning is suppressed because `Type.GetType` receives a name computed at
		/// run time, which the trimmer cannot follow.
		/// </summary>
		[UnconditionalSuppressMessage ("Trimming", "IL2057")]
		private static Type Lookup (string[] mappings, string javaType)
		{
			string typeName = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java class with no table entry yields null, which tells the runtime there is no
			// managed mapping.
			if (typeName == null) return null;

			// The one-argument `Type.GetType` returns null rather than throwing when the name
			// cannot be resolved.
			return Type.GetType (typeName);
		}

		private static Type lookup_com_lorbeto_external_package (string klass)
		{
			// The array is built lazily without a lock; concurrent first calls may each build it,
			// but with identical contents, so either result serves.
			if (package_com_lorbeto_external_mappings == null) {
				package_com_lorbeto_external_mappings = new string[] {
					"com/selnerex/wallet/external/AppTrackingUtils:LorbeTo.Native.AppTrackingUtils",
					"com/selnerex/wallet/external/BindableMemberUtils:LorbeTo.Native.BindableMemberUtils",
					"com/selnerex/wallet/external/CoreUtils:LorbeTo.Native.NativeCoreUtils",
					"com/selnerex/wallet/external/CryptoUtils:LorbeTo.Native.NativeCryptoUtils",
					"com/selnerex/wallet/external/GlideApp:LorbeTo.Native.GlideApp",
					"com/selnerex/wallet/external/HttpUtils:LorbeTo.Native.HttpUtils",
					"com/selnerex/wallet/external/ImageUtils:LorbeTo.Native.ImageUtils",
					"com/selnerex/wallet/external/MemoryUtils:LorbeTo.Native.MemoryUtils",
					"com/selnerex/wallet/external/NotificationUtils:LorbeTo.Native.NotificationUtils",
					"com/selnerex/wallet/external/PopupView:LorbeTo.Native.PopupView",
					"com/selnerex/wallet/external/SamsungSdk:LorbeTo.Native.SamsungSdk",
					"com/selnerex/wallet/external/WalletConnectSessionInfo:LorbeTo.Native.WalletConnectSessionInfo",
					"com/selnerex/wallet/external/WalletConnectUtilsV2:LorbeTo.Native.WalletConnectUtilsV2",
					"com/selnerex/wallet/external/WalletConnectUtilsV2$Companion:LorbeTo.Native.WalletConnectUtilsV2/Companion",
					"com/selnerex/wallet/external/WalletConnectUtilsV2$PendingRequestNative:LorbeTo.Native.WalletConnectUtilsV2/PendingRequestNative",
					"com/selnerex/wallet/external/WalletConnectUtilsV2$SessionImpl:LorbeTo.Native.WalletConnectUtilsV2/SessionImpl",
				};
			}
			return Lookup (package_com_lorbeto_external_mappings, klass);
		}

		private static Type lookup_com_lorbeto_pusher_package (string klass)
		{
			if (package_com_lorbeto_pusher_mappings == null) {
				package_com_lorbeto_pusher_mappings = new string[] {
					"com/selnerex/wallet/pusher/PusherUtils:LorbeTo.Native.PusherUtils",
				};
			}
			return Lookup (package_com_lorbeto_pusher_mappings, klass);
		}
	}
}
