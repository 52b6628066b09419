/*
 * Binds a Java utility class of static methods and fields to managed code over JNI, and adds a
 * task-based wrapper around its callback-driven intent launcher. Every bound member finds its Java
 * target through one static peer-members table, using a name-plus-JNI-signature string. String
 * arguments become local references that are deleted in finally blocks, and object arguments are
 * passed by handle, with `GC.KeepAlive` holding the managed peers until the call returns.
 * `OpenIntentAsync` puts a `TaskCompletionSource` inside a `ResultCallback` peer and hands it to
 * `OpenIntent`, so the task completes when Java calls `OnResult`.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using LorbeTo.Native.Interfaces;
using Java.Interop;
using Java.Lang;
using Java.Security;
using Java.Util;
using Javax.Crypto;
using Exception = Java.Lang.Exception;
using Object = Java.Lang.Object;

namespace LorbeTo.Native
{
    [Register("com/selnerex/wallet/external/CoreUtils", DoNotGenerateAcw = true)]
    public sealed class NativeCoreUtils : Object
    {
        #region Constants [SYNC]
        /// <summary>
        /// These are C# compile-time constants, so their values are copied into calling code at
        /// build time and are never read from Java at run time; the Register attributes only name
        /// the matching Java fields.
        /// </summary>
        [Register("b")]
        public const string B = "Unable to access device keystore. Please reinstall LorbeTo and re-import your wallet.";
        [Register("d")]
        public const string D = "PPP_UU";
        [Register("e")]
        public const string E = "PPP_T";
        #endregion

        /// <summary>
        /// The returned task completes with the integer Java passes to `OnResult`; nothing here
        /// adds a timeout or cancellation, so it stays pending until Java calls back.
        /// </summary>
        public static Task<int> OpenIntentAsync(Intent intent)
        {
            var tcs = new TaskCompletionSource<int>();
            // The callback carries `tcs` to Java; only its first `OnResult` value reaches the
            // task, because later `TrySetResult` calls return false.
            OpenIntent(intent, new ResultCallback(tcs));
            return tcs.Task;
        }
        
        #region Generated code
        /// <summary>
        /// Each read fetches the Java static field again and converts it, with no managed caching,
        /// so repeated reads cross JNI every time.
        /// </summary>
        [Register("c")]
        public static IList<UUID> C => JavaArray<UUID>.FromJniHandle(_members.StaticFields.GetObjectValue("c.[Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
        [Register("f")]
        public static bool F
        {
            // Reads and writes go straight to the Java static boolean field, so a value set here
            // is what Java code sees on its next read.
            get => _members.StaticFields.GetBooleanValue("f.Z");
            set => _members.StaticFields.SetValue("f.Z", value);
        }
        [Register("g")]
        public static string G
        {
            // A null Java string comes back as a null managed string.
            get => JNIEnv.GetString(_members.StaticFields.GetObjectValue("g.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            set
            {
                // The `JniObjectReference` built below is only a view of this local reference and
                // does not own it, hence the explicit `DeleteLocalRef` in finally.
                IntPtr value_jniRef = JNIEnv.NewString(value);
                try
                {
                    _members.StaticFields.SetValue("g.Ljava/lang/String;", new JniObjectReference(value_jniRef, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(value_jniRef);
                }
            }
        }
        /// <summary>
        /// Each Bundle property reads its Java static field on every access, and `GetObject` takes
        /// over the returned local reference.
        /// </summary>
        [Register("ItemTemplateMappingMetadata")]
        public static Bundle ItemTemplateMappingMetadata => GetObject<Bundle>(_members.StaticFields.GetObjectValue("ItemTemplateMappingMetadata.Landroid/os/Bundle;").Handle, JniHandleOwnership.TransferLocalRef);
        [Register("BottomSheetMappingMetadata")]
        public static Bundle BottomSheetMappingMetadata => GetObject<Bundle>(_members.StaticFields.GetObjectValue("BottomSheetMappingMetadata.Landroid/os/Bundle;").Handle, JniHandleOwnership.TransferLocalRef);
        [Register("OverlayMappingMetadata")]
        public static Bundle OverlayMappingMetadata => GetObject<Bundle>(_members.StaticFields.GetObjectValue("OverlayMappingMetadata.Landroid/os/Bundle;").Handle, JniHandleOwnership.TransferLocalRef);
        [Register("PopupMappingMetadata")]
        public static Bundle PopupMappingMetadata => GetObject<Bundle>(_members.StaticFields.GetObjectValue("PopupMappingMetadata.Landroid/os/Bundle;").Handle, JniHandleOwnership.TransferLocalRef);
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/selnerex/wallet/external/CoreUtils", typeof (global::LorbeTo.Native.NativeCoreUtils));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java instance; `transfer` states
        /// whether the managed peer takes over that reference.
        /// </summary>
        internal NativeCoreUtils(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }
        [Register(".ctor", "()V", "")]
        public unsafe NativeCoreUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference local_ref = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(local_ref.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        /// <summary>
        /// The signature takes no arguments, so null is passed in place of an argument array.
        /// </summary>
        [Register("a", "()Ljava/lang/String;", "")]
        public static unsafe string A()
        {
            return JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("a.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// The getters on these read-only properties call their Java static method on every access,
        /// so values such as clipboard text or Wi-Fi state reflect the moment of the read.
        /// </summary>
        public static unsafe string ClipboardText
        {
            [Register("getClipboardText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getClipboardText.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        public static unsafe string DeviceId
        {
            [Register("getDeviceId", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getDeviceId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        public static unsafe bool HasLegacyWallet
        {
            [Register("hasLegacyWallet", "()Z", "")]
            get => _members.StaticMethods.InvokeBooleanMethod("hasLegacyWallet.()Z", null);
        }
        public static unsafe long InstallDateInMilliseconds
        {
            // The Java long is returned as-is, with no unit conversion on the managed side.
            [Register("getInstallDateInMilliseconds", "()J", "")]
            get => _members.StaticMethods.InvokeInt64Method("getInstallDateInMilliseconds.()J", null);
        }
        public static unsafe bool IsInDarkMode
        {
            [Register("isInDarkMode", "()Z", "")]
            get => _members.StaticMethods.InvokeBooleanMethod("isInDarkMode.()Z", null);
        }
        public static unsafe bool IsWifiConnected
        {
            [Register("isWifiConnected", "()Z", "")]
            get => _members.StaticMethods.InvokeBooleanMethod("isWifiConnected.()Z", null);
        }
        public static unsafe string LocaleCurrency
        {
            [Register("getLocaleCurrency", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getLocaleCurrency.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        public static unsafe string LocaleIso3Country
        {
            [Register("getLocaleIso3Country", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getLocaleIso3Country.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        public static unsafe string LocaleIso3Lang
        {
            [Register("getLocaleIso3Lang", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getLocaleIso3Lang.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// All five objects are passed by Java handle, and a null argument is sent as a null Java
        /// reference. A non-null argument must be a `Java.Lang.Object` peer, otherwise the cast
        /// throws `InvalidCastException` before Java is called.
        /// </summary>
        [Register("initialize", "(Lcom/selnerex/wallet/interfaces/IMemoryManager;Lcom/selnerex/wallet/interfaces/ITranslationProvider;Lcom/selnerex/wallet/interfaces/IPushNotificationListener;Lcom/selnerex/wallet/interfaces/IExternalDataDispatcher;Lcom/selnerex/wallet/interfaces/IHostHandler;)V", "")]
        public static unsafe void Initialize(global::LorbeTo.Native.Interfaces.IAndroidMemoryManager memoryManager, global::LorbeTo.Native.Interfaces.ITranslationProvider translationProvider, global::LorbeTo.Native.Interfaces.IPushNotificationListener pushNotificationListener, global::LorbeTo.Native.Interfaces.IExternalDataDispatcher externalDataDispatcher, global::LorbeTo.Native.Interfaces.IHostHandler handler)
        {
            const string __id = "initialize.(Lcom/selnerex/wallet/interfaces/IMemoryManager;Lcom/selnerex/wallet/interfaces/ITranslationProvider;Lcom/selnerex/wallet/interfaces/IPushNotificationListener;Lcom/selnerex/wallet/interfaces/IExternalDataDispatcher;Lcom/selnerex/wallet/interfaces/IHostHandler;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue((memoryManager == null) ? IntPtr.Zero : ((Java.Lang.Object) memoryManager).Handle);
                __args [1] = new JniArgumentValue((translationProvider == null) ? IntPtr.Zero : ((Java.Lang.Object) translationProvider).Handle);
                __args [2] = new JniArgumentValue((pushNotificationListener == null) ? IntPtr.Zero : ((Java.Lang.Object) pushNotificationListener).Handle);
                __args [3] = new JniArgumentValue((externalDataDispatcher == null) ? IntPtr.Zero : ((Java.Lang.Object) externalDataDispatcher).Handle);
                __args [4] = new JniArgumentValue((handler == null) ? IntPtr.Zero : ((Java.Lang.Object) handler).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                // Each managed peer stays reachable until the Java call has returned, so its
                // handle cannot be collected during the call.
                GC.KeepAlive(memoryManager);
                GC.KeepAlive(translationProvider);
                GC.KeepAlive(pushNotificationListener);
                GC.KeepAlive(externalDataDispatcher);
                GC.KeepAlive(handler);
            }
        }
        [Register("isDarkTheme", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsDarkTheme(global::Android.Content.Context context)
        {
            const string __id = "isDarkTheme.(Landroid/content/Context;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            } finally {
                GC.KeepAlive(context);
            }
        }
        /// <summary>
        /// The property above and the two overloads here reach three different Java methods that
        /// share one name, told apart only by the signatures `()Z`,
        /// `(Landroid/content/res/Configuration;)Z` and `(Ljava/lang/Object;)Z`.
        /// </summary>
        [Register("isInDarkMode", "(Landroid/content/res/Configuration;)Z", "")]
        public static unsafe bool InvokeIsInDarkMode(global::Android.Content.Res.Configuration configuration)
        {
            const string __id = "isInDarkMode.(Landroid/content/res/Configuration;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue((configuration == null) ? IntPtr.Zero : ((Java.Lang.Object) configuration).Handle);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            } finally {
                GC.KeepAlive(configuration);
            }
        }
        /// <summary>
        /// C# picks the Configuration overload for an argument statically typed as Configuration;
        /// the same object typed as `Java.Lang.Object` comes here and calls the Java Object
        /// overload.
        /// </summary>
        [Register("isInDarkMode", "(Ljava/lang/Object;)Z", "")]
        public static unsafe bool InvokeIsInDarkMode(global::Java.Lang.Object value)
        {
            const string __id = "isInDarkMode.(Ljava/lang/Object;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            } finally {
                GC.KeepAlive(value);
            }
        }
        [Register("onUnhandledException", "(Ljava/lang/Throwable;)V", "")]
        public static unsafe void OnUnhandledException(global::Java.Lang.Throwable e)
        {
            const string __id = "onUnhandledException.(Ljava/lang/Throwable;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue((e == null) ? IntPtr.Zero : ((Java.Lang.Throwable) e).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                GC.KeepAlive(e);
            }
        }
        /// <summary>
        /// The callback may be null, in which case Java receives a null reference;
        /// `OpenIntentAsync` always passes a non-null `ResultCallback`.
        /// </summary>
        [Register("openIntent", "(Landroid/content/Intent;Lcom/selnerex/wallet/interfaces/IResultCallback;)V", "")]
        public static unsafe void OpenIntent(global::Android.Content.Intent intent, global::LorbeTo.Native.Interfaces.IResultCallback callback)
        {
            const string __id = "openIntent.(Landroid/content/Intent;Lcom/selnerex/wallet/interfaces/IResultCallback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue((intent == null) ? IntPtr.Zero : ((Java.Lang.Object) intent).Handle);
                __args [1] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((Java.Lang.Object) callback).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                GC.KeepAlive(intent);
                GC.KeepAlive(callback);
            }
        }
        [Register("preferenceClear", "(Ljava/lang/String;)V", "")]
        public static unsafe void PreferenceClear(string id)
        {
            const string __id = "preferenceClear.(Ljava/lang/String;)V";
            IntPtr native_id = JNIEnv.NewString(id);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_id);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_id);
            }
        }
        [Register("preferenceContains", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
        public static unsafe bool PreferenceContains(string id, string key)
        {
            const string __id = "preferenceContains.(Ljava/lang/String;Ljava/lang/String;)Z";
            IntPtr native_id = JNIEnv.NewString(id);
            IntPtr native_key = JNIEnv.NewString(key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_id);
                __args [1] = new JniArgumentValue(native_key);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_id);
                JNIEnv.DeleteLocalRef(native_key);
            }
        }
        [Register("preferenceGetString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string PreferenceGetString(string id, string key)
        {
            const string __id = "preferenceGetString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_id = JNIEnv.NewString(id);
            IntPtr native_key = JNIEnv.NewString(key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_id);
                __args [1] = new JniArgumentValue(native_key);
                // `GetString` with `TransferLocalRef` converts the result and releases its local
                // reference; the two argument references are released separately in finally.
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_id);
                JNIEnv.DeleteLocalRef(native_key);
            }
        }
        [Register("preferenceRemoveKey", "(Ljava/lang/String;)V", "")]
        public static unsafe void PreferenceRemoveKey(string key)
        {
            const string __id = "preferenceRemoveKey.(Ljava/lang/String;)V";
            IntPtr native_key = JNIEnv.NewString(key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_key);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_key);
            }
        }
        [Register("refreshTheme", "()V", "")]
        public static unsafe void RefreshTheme()
        {
            const string __id = "refreshTheme.()V";
            // With no arguments there is no argument array or local reference, so this call and
            // `RestoreTheme` need no cleanup.
            _members.StaticMethods.InvokeVoidMethod(__id, null);
        }
        [Register("restoreTheme", "()V", "")]
        public static unsafe void RestoreTheme()
        {
            const string __id = "restoreTheme.()V";
            _members.StaticMethods.InvokeVoidMethod(__id, null);
        }
        [Register("setClipboardText", "(Ljava/lang/String;Landroid/view/View;)V", "")]
        public static unsafe void SetClipboardText(string text, global::Android.Views.View view)
        {
            const string __id = "setClipboardText.(Ljava/lang/String;Landroid/view/View;)V";
            IntPtr native_text = JNIEnv.NewString(text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_text);
                // A null view is sent as a null handle, just as a null text becomes a zero string
                // handle.
                __args [1] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((Java.Lang.Object) view).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_text);
                GC.KeepAlive(view);
            }
        }
        [Register("showReview", "(Lcom/selnerex/wallet/interfaces/IResultCallback;)V", "")]
        public static unsafe void ShowReview(global::LorbeTo.Native.Interfaces.IResultCallback callback)
        {
            const string __id = "showReview.(Lcom/selnerex/wallet/interfaces/IResultCallback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((Java.Lang.Object) callback).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                GC.KeepAlive(callback);
            }
        }
        [Register("showToast", "(Ljava/lang/String;Z)V", "")]
        public static unsafe void ShowToast(string message, bool isLong)
        {
            const string __id = "showToast.(Ljava/lang/String;Z)V";
            // The message's local reference is released after the call even if Java throws;
            // `isLong` is passed as a JNI boolean.
            IntPtr native_message = JNIEnv.NewString(message);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_message);
                __args [1] = new JniArgumentValue(isLong);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_message);
            }
        }
        [Register("switchTheme", "(I)V", "")]
        public static unsafe void SwitchTheme(int themeId)
        {
            const string __id = "switchTheme.(I)V";
            // No try/finally is needed here, because the only argument is an int and no local
            // reference has to be released.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue(themeId);
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }
        [Register("tryOpenUrl", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool TryOpenUrl(string url)
        {
            const string __id = "tryOpenUrl.(Ljava/lang/String;)Z";
            IntPtr native_url = JNIEnv.NewString(url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_url);
                // Returns whatever boolean Java reports; the URL is not checked on the managed
                // side.
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_url);
            }
        }
        [Register("tryShare", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
        public static unsafe bool TryShare(string title, string content)
        {
            const string __id = "tryShare.(Ljava/lang/String;Ljava/lang/String;)Z";
            IntPtr native_title = JNIEnv.NewString(title);
            IntPtr native_content = JNIEnv.NewString(content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(native_title);
                __args [1] = new JniArgumentValue(native_content);
                // Both string references are released after the boolean result is read, even if
                // Java throws.
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_title);
                JNIEnv.DeleteLocalRef(native_content);
            }
        }
        #endregion

        /// <summary>
        /// Derives from `Java.Lang.Object` and implements the callback interface so that Java can
        /// hold and call it; each instance completes the `TaskCompletionSource` it was given.
        /// </summary>
        public sealed class ResultCallback : Object, IResultCallback
        {
            private readonly TaskCompletionSource<int> _tcs;

            public ResultCallback(TaskCompletionSource<int> tcs)
            {
                _tcs = tcs;
            }

            /// <summary>
            /// Returns the same task that `OpenIntentAsync` hands out, so both complete together.
            /// </summary>
            public Task<int> WaitAsync() => _tcs.Task;

            public void OnResult(int p0)
            {
                // With `TrySetResult`, a second call (for example 3 after 1) leaves the task at 1
                // instead of throwing `InvalidOperationException`.
                _tcs.TrySetResult(p0);
            }
        }
    }

    /// <summary>
    /// Deriving from the designer resource class lets resource IDs such as
    /// `Resource.Style.ThemeMaterial`, used by `PopupView`, resolve through this name.
    /// </summary>
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
        public Resource()
        {
        }
    }
}
