/*
 * Wraps a Java object that implements the content items-source provider interface so that managed
 * code can call it, and supplies static callbacks for calls in the other direction. Outgoing calls
 * such as GetContent, Count and AddObserver invoke the Java interface method on this instance
 * through InvokeAbstract* calls. Each call uses the member set that names the Java interface the
 * method is listed under. Incoming calls arrive at the n_* methods, which look up the managed
 * implementation behind the Java 'this' handle, forward the call to it and convert the result back
 * to a JNI value. Each Get*Handler method builds its delegate once, stores it in a static field
 * and returns the stored copy afterwards.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces;

[global::Android.Runtime.Register("com/dordelix/mvvm/interfaces/IContentItemsSourceProvider", DoNotGenerateAcw = true)]
internal class IContentItemsSourceProviderInvoker : Java.Lang.Object, IContentItemsSourceProvider
{
    /// <summary>
    /// Methods declared directly on the provider interface, getContent and getContentPosition, are
    /// invoked through this member set.
    /// </summary>
    private static readonly JniPeerMembers _members_com_velvotix_interfaces_IContentItemsSourceProvider =
        new XAPeerMembers("com/dordelix/mvvm/interfaces/IContentItemsSourceProvider", typeof(IContentItemsSourceProviderInvoker));

    /// <summary>
    /// Calls to getBehavior, getCount, getItemTitle and the observer methods go through this second
    /// set, which names the base interface instead.
    /// </summary>
    private static readonly JniPeerMembers _members_com_velvotix_interfaces_IItemsSourceProviderBase =
        new XAPeerMembers("com/dordelix/mvvm/interfaces/IItemsSourceProviderBase", typeof(IContentItemsSourceProviderInvoker));

    /// <summary>
    /// Static caches for the callback delegates, one per Java interface method. Each stays null
    /// until its Get*Handler method first runs.
    /// </summary>
    private static Delegate cb_getContent_GetContent_I_Ljava_lang_Object_;
    private static Delegate cb_getContentPosition_GetContentPosition_Ljava_lang_Object__I;
    private static Delegate cb_getBehavior_GetBehavior_Ljava_lang_Object_;
    private static Delegate cb_getCount_GetCount_I;
    private static Delegate cb_addObserver_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V;
    private static Delegate cb_getItemTitle_GetItemTitle_I_Ljava_lang_CharSequence_;
    private static Delegate cb_removeObserver_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V;

    /// <summary>
    /// Wraps an existing Java reference. The transfer value decides whether this wrapper takes over
    /// the handle or only borrows it.
    /// </summary>
    public IContentItemsSourceProviderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }

    private static IntPtr java_class_ref => _members_com_velvotix_interfaces_IContentItemsSourceProvider.JniPeerType.PeerReference.Handle;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members_com_velvotix_interfaces_IContentItemsSourceProvider;

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members_com_velvotix_interfaces_IContentItemsSourceProvider.JniPeerType.PeerReference.Handle;

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members_com_velvotix_interfaces_IContentItemsSourceProvider.ManagedPeerType;

    /// <summary>
    /// Each read makes a new JNI call to getBehavior, and TransferLocalRef hands the returned local
    /// reference to GetObject.
    /// </summary>
    public unsafe Java.Lang.Object Behavior =>
        GetObject<Java.Lang.Object>(_members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods
            .InvokeAbstractObjectMethod("getBehavior.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

    /// <summary>
    /// Count is read from Java on every access and is not cached.
    /// </summary>
    public unsafe int Count => _members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractInt32Method("getCount.()I", this, null);

    private static Delegate GetGetContent_IHandler()
    {
        // The first request builds the delegate around n_GetContent_I, and later requests reuse
        // the stored instance.
        if (cb_getContent_GetContent_I_Ljava_lang_Object_ == null)
            cb_getContent_GetContent_I_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new global::_JniMarshal_PPI_L(n_GetContent_I));
        return cb_getContent_GetContent_I_Ljava_lang_Object_;
    }

    /// <summary>
    /// This is the entry point for Java calls to getContent. DoNotTransfer leaves the incoming
    /// 'this' reference owned by the Java caller, and ToLocalJniHandle returns a fresh local
    /// reference for Java to receive.
    /// </summary>
    private static IntPtr n_GetContent_I(IntPtr jnienv, IntPtr native__this, int p0) =>
        JNIEnv.ToLocalJniHandle(GetObject<IContentItemsSourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetContent(p0));

    public unsafe Java.Lang.Object GetContent(int position)
    {
        // The position is passed through unchanged. No range check is made on the managed side, so
        // an out-of-range value is left to the Java implementation.
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(position);
        return GetObject<Java.Lang.Object>(_members_com_velvotix_interfaces_IContentItemsSourceProvider.InstanceMethods
            .InvokeAbstractObjectMethod("getContent.(I)Ljava/lang/Object;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
    }

    private static Delegate GetGetContentPosition_Ljava_lang_Object_Handler()
    {
        if (cb_getContentPosition_GetContentPosition_Ljava_lang_Object__I == null)
            cb_getContentPosition_GetContentPosition_Ljava_lang_Object__I = JNINativeWrapper.CreateDelegate(new global::_JniMarshal_PPL_I(n_GetContentPosition_Ljava_lang_Object_));
        return cb_getContentPosition_GetContentPosition_Ljava_lang_Object__I;
    }

    private static int n_GetContentPosition_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        var provider = GetObject<IContentItemsSourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The content argument is borrowed with DoNotTransfer because the reference belongs to the
        // Java caller's frame.
        var content = GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
        return provider.GetContentPosition(content);
    }

    public unsafe int GetContentPosition(Java.Lang.Object content)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null content is passed as a Java null. KeepAlive in the finally block keeps the
            // managed object, and so its handle, alive until the Java call has returned.
            args[0] = new JniArgumentValue(content == null ? IntPtr.Zero : content.Handle);
            return _members_com_velvotix_interfaces_IContentItemsSourceProvider.InstanceMethods.InvokeAbstractInt32Method("getContentPosition.(Ljava/lang/Object;)I", this, args);
        }
        finally
        {
            GC.KeepAlive(content);
        }
    }

    private static Delegate GetGetBehaviorHandler()
    {
        if (cb_getBehavior_GetBehavior_Ljava_lang_Object_ == null)
            cb_getBehavior_GetBehavior_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new global::_JniMarshal_PP_L(n_GetBehavior));
        return cb_getBehavior_GetBehavior_Ljava_lang_Object_;
    }

    /// <summary>
    /// Reads the Behavior property of the managed implementation and returns it to Java as a new
    /// local reference.
    /// </summary>
    private static IntPtr n_GetBehavior(IntPtr jnienv, IntPtr native__this) =>
        JNIEnv.ToLocalJniHandle(GetObject<IContentItemsSourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Behavior);

    private static Delegate GetGetCountHandler()
    {
        if (cb_getCount_GetCount_I == null)
            cb_getCount_GetCount_I = JNINativeWrapper.CreateDelegate(new global::_JniMarshal_PP_I(n_GetCount));
        return cb_getCount_GetCount_I;
    }

    /// <summary>
    /// The int result needs no handle conversion and is returned to Java directly.
    /// </summary>
    private static int n_GetCount(IntPtr jnienv, IntPtr native__this) =>
        GetObject<IContentItemsSourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Count;

    private static Delegate GetAddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_Handler()
    {
        if (cb_addObserver_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V == null)
            cb_addObserver_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V =
                JNINativeWrapper.CreateDelegate(new global::_JniMarshal_PPL_V(n_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_));
        return cb_addObserver_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V;
    }

    private static void n_AddObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        var provider = GetObject<IContentItemsSourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Both the provider and the observer are taken from borrowed references, so neither
        // reference is freed here.
        var observer = GetObject<IItemsSourceObserver>(native_p0, JniHandleOwnership.DoNotTransfer);
        provider.AddObserver(observer);
    }

    public unsafe void AddObserver(IItemsSourceObserver observer)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(observer == null ? IntPtr.Zero : observer.Handle);
            // Registration is forwarded to the Java object, and this wrapper keeps no observer
            // list of its own.
            _members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractVoidMethod("addObserver.(Lcom/dordelix/mvvm/interfaces/IItemsSourceObserver;)V", this, args);
        }
        finally
        {
            GC.KeepAlive(observer);
        }
    }

    private static Delegate GetGetItemTitle_IHandler()
    {
        if (cb_getItemTitle_GetItemTitle_I_Ljava_lang_CharSequence_ == null)
            cb_getItemTitle_GetItemTitle_I_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate(new global::_JniMarshal_PPI_L(n_GetItemTitle_I));
        return cb_getItemTitle_GetItemTitle_I_Ljava_lang_CharSequence_;
    }

    /// <summary>
    /// The Java method getItemTitle maps to the managed GetItemTitleFormatted.
    /// CharSequence.ToLocalJniHandle turns the managed ICharSequence into a local reference for
    /// Java.
    /// </summary>
    private static IntPtr n_GetItemTitle_I(IntPtr jnienv, IntPtr native__this, int p0) =>
        global::Android.Runtime.CharSequence.ToLocalJniHandle(GetObject<IContentItemsSourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetItemTitleFormatted(p0));

    public unsafe Java.Lang.ICharSequence GetItemTitleFormatted(int position)
    {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(position);
        // TransferLocalRef hands the returned CharSequence local reference to GetObject, and no
        // conversion to a .NET string happens here.
        return GetObject<Java.Lang.ICharSequence>(_members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods
            .InvokeAbstractObjectMethod("getItemTitle.(I)Ljava/lang/CharSequence;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
    }

    private static Delegate GetRemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_Handler()
    {
        if (cb_removeObserver_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V == null)
            cb_removeObserver_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V =
                JNINativeWrapper.CreateDelegate(new global::_JniMarshal_PPL_V(n_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_));
        return cb_removeObserver_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver__V;
    }

    private static void n_RemoveObserver_Lcom_velvotix_interfaces_IItemsSourceObserver_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        var provider = GetObject<IContentItemsSourceProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Mirrors the add-observer callback: both references are borrowed, and the call is
        // forwarded to the managed implementation.
        var observer = GetObject<IItemsSourceObserver>(native_p0, JniHandleOwnership.DoNotTransfer);
        provider.RemoveObserver(observer);
    }

    public unsafe void RemoveObserver(IItemsSourceObserver observer)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(observer == null ? IntPtr.Zero : observer.Handle);
            // Like AddObserver, this call goes through the base-interface member set.
            _members_com_velvotix_interfaces_IItemsSourceProviderBase.InstanceMethods.InvokeAbstractVoidMethod("removeObserver.(Lcom/dordelix/mvvm/interfaces/IItemsSourceObserver;)V", this, args);
        }
        finally
        {
            GC.KeepAlive(observer);
        }
    }
}
