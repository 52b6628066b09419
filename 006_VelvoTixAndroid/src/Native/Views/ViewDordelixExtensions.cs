/*
 * Forwards calls to a Java class's static helpers, which take views, contexts, attribute sets,
 * bundles, intents, class objects and layout resource ids. Each method packs its arguments into
 * stack-allocated JNI values, calls the Java method by name and descriptor through the shared
 * _members table, and converts any result. A reference becomes a managed peer, a Java string
 * becomes a .NET string, and booleans and ints are returned directly. Reference arguments are kept
 * alive until the call returns. The single .NET string argument is turned into a local reference
 * that is deleted afterwards.
 */
using Android.Content;
using android = Android;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;

namespace VelvoTix.Android.Native.Views;

/// <summary>
/// Maps this managed type to the named Java class without emitting a Java wrapper class, so that
/// Java class must exist at run time.
/// </summary>
[global::Android.Runtime.Register("com/dordelix/mvvm/views/ViewDordelixExtensions", DoNotGenerateAcw = true)]
public sealed class ViewDordelixExtensions : global::Java.Lang.Object
{
    /// <summary>
    /// Raw JNI handle of the bound class, read from _members for use elsewhere in this assembly.
    /// </summary>
    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Lets the runtime wrap an existing Java reference; every other member of the class is static.
    /// </summary>
    internal ViewDordelixExtensions(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Sends a single view reference. The result is void, so nothing is wrapped, and only the view
    /// needs GC.KeepAlive.
    /// </summary>
    [global::Android.Runtime.Register("addParentObserver", "(Landroid/view/View;)V", "")]
    public static unsafe void AddParentObserver(global::Android.Views.View view)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            _members.StaticMethods.InvokeVoidMethod("addParentObserver.(Landroid/view/View;)V", args);
        }
        finally
        {
            System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// Mixes one reference with two primitives. resourceId and rewrite are copied by value into JNI
    /// int and boolean slots, so only viewClass needs to be kept alive.
    /// </summary>
    [global::Android.Runtime.Register("addViewMapping", "(Ljava/lang/Class;IZ)V", "")]
    public static unsafe void AddViewMapping(global::Java.Lang.Class viewClass, int resourceId, bool rewrite)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            // A null viewClass is passed to Java as a zero handle, not rejected here.
            args[0] = new JniArgumentValue(viewClass == null ? System.IntPtr.Zero : viewClass.Handle);
            args[1] = new JniArgumentValue(resourceId);
            args[2] = new JniArgumentValue(rewrite);
            _members.StaticMethods.InvokeVoidMethod("addViewMapping.(Ljava/lang/Class;IZ)V", args);
        }
        finally
        {
            System.GC.KeepAlive(viewClass);
        }
    }

    /// <summary>
    /// Same single-view, void shape as AddParentObserver, but it calls a separate Java method.
    /// </summary>
    [global::Android.Runtime.Register("clearNativeAttachedValues", "(Landroid/view/View;)V", "")]
    public static unsafe void ClearNativeAttachedValues(global::Android.Views.View view)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            _members.StaticMethods.InvokeVoidMethod("clearNativeAttachedValues.(Landroid/view/View;)V", args);
        }
        finally
        {
            System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// Returns whatever Java hands back for target as a plain Java.Lang.Object, so callers must
    /// cast or convert it themselves. A zero result handle becomes null.
    /// </summary>
    [global::Android.Runtime.Register("getAttachedValues", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
    public static unsafe global::Java.Lang.Object GetAttachedValues(global::Java.Lang.Object target)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(target == null ? System.IntPtr.Zero : target.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("getAttachedValues.(Ljava/lang/Object;)Ljava/lang/Object;", args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            System.GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Unlike the peer-returning methods, this one converts the returned Java string straight into
    /// a .NET string. JNIEnv.GetString with TransferLocalRef also frees that local reference, and a
    /// null Java string gives null.
    /// </summary>
    [global::Android.Runtime.Register("getDataContext", "(Landroid/view/View;)Ljava/lang/String;", "")]
    public static unsafe string GetDataContext(global::Android.Views.View view)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("getDataContext.(Landroid/view/View;)Ljava/lang/String;", args);
            return global::Android.Runtime.JNIEnv.GetString(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// Fills four JNI slots in descriptor order: container, resourceId, trackLifecycle and state.
    /// The result is typed only as Java.Lang.Object, so the caller decides what kind of object came
    /// back.
    /// </summary>
    [global::Android.Runtime.Register("getView", "(Ljava/lang/Object;IZLandroid/os/Bundle;)Ljava/lang/Object;", "")]
    public static unsafe global::Java.Lang.Object GetView(global::Java.Lang.Object container, int resourceId, bool trackLifecycle, global::Android.OS.Bundle state)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(container == null ? System.IntPtr.Zero : container.Handle);
            args[1] = new JniArgumentValue(resourceId);
            args[2] = new JniArgumentValue(trackLifecycle);
            // A null state bundle is sent as a zero handle.
            args[3] = new JniArgumentValue(state == null ? System.IntPtr.Zero : state.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("getView.(Ljava/lang/Object;IZLandroid/os/Bundle;)Ljava/lang/Object;", args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // resourceId and trackLifecycle are values, so only the two reference arguments are
            // kept alive.
            System.GC.KeepAlive(container);
            System.GC.KeepAlive(state);
        }
    }

    /// <summary>
    /// Sends the view and the clearFocus flag. Only the view is a reference needing GC.KeepAlive.
    /// </summary>
    [global::Android.Runtime.Register("hideKeyboard", "(Landroid/view/View;Z)V", "")]
    public static unsafe void HideKeyboard(global::Android.Views.View view, bool clearFocus)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            args[1] = new JniArgumentValue(clearFocus);
            _members.StaticMethods.InvokeVoidMethod("hideKeyboard.(Landroid/view/View;Z)V", args);
        }
        finally
        {
            System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// Returns the Java boolean for the view unchanged; a null view is still sent, as a zero
    /// handle.
    /// </summary>
    [global::Android.Runtime.Register("isDestroyed", "(Landroid/view/View;)Z", "")]
    public static unsafe bool IsDestroyed(global::Android.Views.View view)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            return _members.StaticMethods.InvokeBooleanMethod("isDestroyed.(Landroid/view/View;)Z", args);
        }
        finally
        {
            System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// A boolean check that takes any Java object, the same kind of target that GetAttachedValues
    /// and SetAttachedValues accept.
    /// </summary>
    [global::Android.Runtime.Register("isSupportAttachedValues", "(Ljava/lang/Object;)Z", "")]
    public static unsafe bool IsSupportAttachedValues(global::Java.Lang.Object target)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(target == null ? System.IntPtr.Zero : target.Handle);
            return _members.StaticMethods.InvokeBooleanMethod("isSupportAttachedValues.(Ljava/lang/Object;)Z", args);
        }
        finally
        {
            System.GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Returns the View that Java hands back, wrapped as its own peer, rather than the view
    /// argument. A zero result handle yields null.
    /// </summary>
    [global::Android.Runtime.Register("onCreatedView", "(Landroid/view/View;Landroid/view/View;Landroid/content/Context;Landroid/util/AttributeSet;)Landroid/view/View;", "")]
    public static unsafe global::Android.Views.View OnCreatedView(global::Android.Views.View parent, global::Android.Views.View view, global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(parent == null ? System.IntPtr.Zero : parent.Handle);
            args[1] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            args[2] = new JniArgumentValue(context == null ? System.IntPtr.Zero : context.Handle);
            // IAttributeSet is an interface, so its Handle comes through IJavaObject rather than a
            // Java.Lang.Object base.
            args[3] = new JniArgumentValue(attrs == null ? System.IntPtr.Zero : attrs.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("onCreatedView.(Landroid/view/View;Landroid/view/View;Landroid/content/Context;Landroid/util/AttributeSet;)Landroid/view/View;", args);
            return global::Java.Lang.Object.GetObject<global::Android.Views.View>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // All four arguments are references, so all four are kept alive until the call
            // returns.
            System.GC.KeepAlive(parent);
            System.GC.KeepAlive(view);
            System.GC.KeepAlive(context);
            System.GC.KeepAlive(attrs);
        }
    }

    /// <summary>
    /// Single-view, void call: one slot, and one KeepAlive in finally.
    /// </summary>
    [global::Android.Runtime.Register("onDestroyView", "(Landroid/view/View;)V", "")]
    public static unsafe void OnDestroyView(global::Android.Views.View view)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            _members.StaticMethods.InvokeVoidMethod("onDestroyView.(Landroid/view/View;)V", args);
        }
        finally
        {
            System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// Slot order must follow the descriptor (View, int, Context). Swapping slots would hand Java a
    /// value of the wrong JNI type.
    /// </summary>
    [global::Android.Runtime.Register("onInflatedView", "(Landroid/view/View;ILandroid/content/Context;)V", "")]
    public static unsafe void OnInflatedView(global::Android.Views.View view, int resourceId, global::Android.Content.Context context)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            args[1] = new JniArgumentValue(resourceId);
            args[2] = new JniArgumentValue(context == null ? System.IntPtr.Zero : context.Handle);
            _members.StaticMethods.InvokeVoidMethod("onInflatedView.(Landroid/view/View;ILandroid/content/Context;)V", args);
        }
        finally
        {
            // resourceId is a value, so only the view and the context are kept alive.
            System.GC.KeepAlive(view);
            System.GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// The first slot here holds a primitive rather than a reference. Only the context needs
    /// GC.KeepAlive.
    /// </summary>
    [global::Android.Runtime.Register("onInflatingView", "(ILandroid/content/Context;)V", "")]
    public static unsafe void OnInflatingView(int resourceId, global::Android.Content.Context context)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(resourceId);
            args[1] = new JniArgumentValue(context == null ? System.IntPtr.Zero : context.Handle);
            _members.StaticMethods.InvokeVoidMethod("onInflatingView.(ILandroid/content/Context;)V", args);
        }
        finally
        {
            System.GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// Sends two references in descriptor order, owner first and then view. Either may be null, in
    /// which case it goes to Java as a zero handle.
    /// </summary>
    [global::Android.Runtime.Register("onInitializedView", "(Ljava/lang/Object;Landroid/view/View;)V", "")]
    public static unsafe void OnInitializedView(global::Java.Lang.Object owner, global::Android.Views.View view)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(owner == null ? System.IntPtr.Zero : owner.Handle);
            args[1] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            _members.StaticMethods.InvokeVoidMethod("onInitializedView.(Ljava/lang/Object;Landroid/view/View;)V", args);
        }
        finally
        {
            System.GC.KeepAlive(owner);
            System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// Same two-reference shape as OnInitializedView, but it calls a separate Java method.
    /// </summary>
    [global::Android.Runtime.Register("onInitializingView", "(Ljava/lang/Object;Landroid/view/View;)V", "")]
    public static unsafe void OnInitializingView(global::Java.Lang.Object owner, global::Android.Views.View view)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(owner == null ? System.IntPtr.Zero : owner.Handle);
            args[1] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            _members.StaticMethods.InvokeVoidMethod("onInitializingView.(Ljava/lang/Object;Landroid/view/View;)V", args);
        }
        finally
        {
            System.GC.KeepAlive(owner);
            System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// Single-view, void call with the same argument handling as OnDestroyView.
    /// </summary>
    [global::Android.Runtime.Register("onParentChanged", "(Landroid/view/View;)V", "")]
    public static unsafe void OnParentChanged(global::Android.Views.View view)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            _members.StaticMethods.InvokeVoidMethod("onParentChanged.(Landroid/view/View;)V", args);
        }
        finally
        {
            System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// Sends the same single view argument as AddParentObserver, but to a separate Java method.
    /// </summary>
    [global::Android.Runtime.Register("removeParentObserver", "(Landroid/view/View;)V", "")]
    public static unsafe void RemoveParentObserver(global::Android.Views.View view)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            _members.StaticMethods.InvokeVoidMethod("removeParentObserver.(Landroid/view/View;)V", args);
        }
        finally
        {
            System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// Both target and values are arbitrary Java objects. A null values argument is sent as a zero
    /// handle, and both peers stay alive until Java returns.
    /// </summary>
    [global::Android.Runtime.Register("setAttachedValues", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
    public static unsafe void SetAttachedValues(global::Java.Lang.Object target, global::Java.Lang.Object values)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(target == null ? System.IntPtr.Zero : target.Handle);
            args[1] = new JniArgumentValue(values == null ? System.IntPtr.Zero : values.Handle);
            _members.StaticMethods.InvokeVoidMethod("setAttachedValues.(Ljava/lang/Object;Ljava/lang/Object;)V", args);
        }
        finally
        {
            System.GC.KeepAlive(target);
            System.GC.KeepAlive(values);
        }
    }

    /// <summary>
    /// Returns Java's boolean unchanged, unlike HideKeyboard, which returns nothing.
    /// </summary>
    [global::Android.Runtime.Register("showKeyboard", "(Landroid/view/View;)Z", "")]
    public static unsafe bool ShowKeyboard(global::Android.Views.View view)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(view == null ? System.IntPtr.Zero : view.Handle);
            return _members.StaticMethods.InvokeBooleanMethod("showKeyboard.(Landroid/view/View;)Z", args);
        }
        finally
        {
            System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// The name argument is a .NET string, so it needs its own Java string reference for the call.
    /// The returned View is wrapped as a peer, or null when Java returns none.
    /// </summary>
    [global::Android.Runtime.Register("tryCreateCustomView", "(Landroid/view/View;Ljava/lang/String;Landroid/content/Context;Landroid/util/AttributeSet;)Landroid/view/View;", "")]
    public static unsafe global::Android.Views.View TryCreateCustomView(global::Android.Views.View parent, string name, global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
    {
        // Creates the Java string before the try, so the finally block always has a handle to
        // delete. name itself is a .NET string and needs no GC.KeepAlive.
        nint nameHandle = global::Android.Runtime.JNIEnv.NewString(name);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(parent == null ? System.IntPtr.Zero : parent.Handle);
            args[1] = new JniArgumentValue(nameHandle);
            args[2] = new JniArgumentValue(context == null ? System.IntPtr.Zero : context.Handle);
            args[3] = new JniArgumentValue(attrs == null ? System.IntPtr.Zero : attrs.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("tryCreateCustomView.(Landroid/view/View;Ljava/lang/String;Landroid/content/Context;Landroid/util/AttributeSet;)Landroid/view/View;", args);
            return global::Java.Lang.Object.GetObject<global::Android.Views.View>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Frees the Java string created above; the other arguments were not created here and
            // are only kept alive.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(nameHandle);
            System.GC.KeepAlive(parent);
            System.GC.KeepAlive(context);
            System.GC.KeepAlive(attrs);
        }
    }

    /// <summary>
    /// Returns a Java Class peer, or null for a zero result handle. Only metadata needs to be kept
    /// alive, because resourceId and isActivity are values.
    /// </summary>
    [global::Android.Runtime.Register("tryGetClassByLayoutId", "(IZLandroid/os/Bundle;)Ljava/lang/Class;", "")]
    public static unsafe global::Java.Lang.Class TryGetClassByLayoutId(int resourceId, bool isActivity, global::Android.OS.Bundle metadata)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(resourceId);
            args[1] = new JniArgumentValue(isActivity);
            args[2] = new JniArgumentValue(metadata == null ? System.IntPtr.Zero : metadata.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("tryGetClassByLayoutId.(IZLandroid/os/Bundle;)Ljava/lang/Class;", args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            System.GC.KeepAlive(metadata);
        }
    }

    /// <summary>
    /// Returns the Java int directly. defaultValue is passed to Java unchanged, so any fallback to
    /// it happens on the Java side.
    /// </summary>
    [global::Android.Runtime.Register("tryGetLayoutId", "(Ljava/lang/Class;Landroid/content/Intent;ILandroid/os/Bundle;)I", "")]
    public static unsafe int TryGetLayoutId(global::Java.Lang.Class viewClass, global::Android.Content.Intent intent, int defaultValue, global::Android.OS.Bundle metadata)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(viewClass == null ? System.IntPtr.Zero : viewClass.Handle);
            args[1] = new JniArgumentValue(intent == null ? System.IntPtr.Zero : intent.Handle);
            args[2] = new JniArgumentValue(defaultValue);
            args[3] = new JniArgumentValue(metadata == null ? System.IntPtr.Zero : metadata.Handle);
            return _members.StaticMethods.InvokeInt32Method("tryGetLayoutId.(Ljava/lang/Class;Landroid/content/Intent;ILandroid/os/Bundle;)I", args);
        }
        finally
        {
            System.GC.KeepAlive(viewClass);
            System.GC.KeepAlive(intent);
            System.GC.KeepAlive(metadata);
        }
    }

    /// <summary>
    /// Sends any Java object and wraps whatever Java returns as a plain Java.Lang.Object peer,
    /// which may be a different object from target.
    /// </summary>
    [global::Android.Runtime.Register("tryWrap", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
    public static unsafe global::Java.Lang.Object TryWrap(global::Java.Lang.Object target)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(target == null ? System.IntPtr.Zero : target.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("tryWrap.(Ljava/lang/Object;)Ljava/lang/Object;", args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            System.GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// The one table through which every method here reaches the Java class and its static methods.
    /// It is initialized before any static member runs, despite sitting at the end of the class.
    /// </summary>
    private static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/dordelix/mvvm/views/ViewDordelixExtensions", typeof(ViewDordelixExtensions));
}
