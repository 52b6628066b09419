/*
 * Gives managed code access to a Java class's static toolbar helpers. Each call turns its
 * arguments into JNI references, invokes the matching Java static method by name and descriptor
 * through the shared _members table, and wraps any returned reference as a managed peer. Every
 * method keeps the same order: fill a stack-allocated argument array, make the call, convert the
 * result, then keep the managed arguments alive until the call has returned. The string-based
 * title and subtitle members are thin layers over the CharSequence forms, converting between .NET
 * strings and Java character sequences in each direction.
 */
using Android.Content;
using android = Android;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace VelvoTix.Android.Native.Views;

/// <summary>
/// Maps this managed type to the named Java class. DoNotGenerateAcw means the build emits no Java
/// wrapper class for it, so the class named here must already exist at run time.
/// </summary>
[global::Android.Runtime.Register("com/dordelix/mvvm/views/ToolbarDordelixExtensions", DoNotGenerateAcw = true)]
public sealed class ToolbarDordelixExtensions : global::Java.Lang.Object
{
    /// <summary>
    /// Raw JNI handle of the bound Java class, read from _members, for other code in this assembly
    /// that needs the class reference itself.
    /// </summary>
    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used by the runtime to wrap an existing Java reference; transfer tells the new peer how to
    /// treat the reference it is handed. The class exposes nothing else but static methods.
    /// </summary>
    internal ToolbarDordelixExtensions(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// The toolbar is sent as a JNI reference, and a null toolbar becomes a zero handle. The
    /// returned menu is wrapped as an IMenu peer, and a zero result handle yields null.
    /// TransferLocalRef makes that peer own, and later release, the local reference the call
    /// produced.
    /// </summary>
    [global::Android.Runtime.Register("getMenu", "(Landroid/view/View;)Landroid/view/Menu;", "")]
    public static unsafe global::Android.Views.IMenu GetMenu(global::Android.Views.View toolbar)
    {
        try
        {
            // A single argument slot on the stack. It lives only for this call, so the managed
            // heap is not touched.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(toolbar == null ? System.IntPtr.Zero : toolbar.Handle);
            // The key joins the Java method name and its JNI descriptor with a dot. It must match
            // the Java signature exactly, or the method lookup fails when the call is made.
            var result = _members.StaticMethods.InvokeObjectMethod("getMenu.(Landroid/view/View;)Landroid/view/Menu;", args);
            return global::Java.Lang.Object.GetObject<global::Android.Views.IMenu>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Keeps the toolbar peer reachable until Java has returned, so a collection running
            // mid-call cannot release the handle that was passed.
            System.GC.KeepAlive(toolbar);
        }
    }

    /// <summary>
    /// Same pattern as GetMenu, but the result is wrapped as a Drawable peer.
    /// </summary>
    [global::Android.Runtime.Register("getNavigationIcon", "(Landroid/view/View;)Landroid/graphics/drawable/Drawable;", "")]
    public static unsafe global::Android.Graphics.Drawables.Drawable GetNavigationIcon(global::Android.Views.View toolbar)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(toolbar == null ? System.IntPtr.Zero : toolbar.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("getNavigationIcon.(Landroid/view/View;)Landroid/graphics/drawable/Drawable;", args);
            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            System.GC.KeepAlive(toolbar);
        }
    }

    /// <summary>
    /// Returns the Java CharSequence as is, so any styling survives; GetSubtitle below flattens it
    /// to plain text.
    /// </summary>
    [global::Android.Runtime.Register("getSubtitle", "(Landroid/view/View;)Ljava/lang/CharSequence;", "")]
    public static unsafe global::Java.Lang.ICharSequence GetSubtitleFormatted(global::Android.Views.View toolbar)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(toolbar == null ? System.IntPtr.Zero : toolbar.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("getSubtitle.(Landroid/view/View;)Ljava/lang/CharSequence;", args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            System.GC.KeepAlive(toolbar);
        }
    }

    /// <summary>
    /// Null-conditional: a null CharSequence from Java yields a null string instead of throwing.
    /// Otherwise ToString copies the characters into a .NET string and drops any styling spans.
    /// </summary>
    public static string GetSubtitle(global::Android.Views.View toolbar) => GetSubtitleFormatted(toolbar)?.ToString();

    /// <summary>
    /// Mirror of GetSubtitleFormatted for the title; the result stays a CharSequence.
    /// </summary>
    [global::Android.Runtime.Register("getTitle", "(Landroid/view/View;)Ljava/lang/CharSequence;", "")]
    public static unsafe global::Java.Lang.ICharSequence GetTitleFormatted(global::Android.Views.View toolbar)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(toolbar == null ? System.IntPtr.Zero : toolbar.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("getTitle.(Landroid/view/View;)Ljava/lang/CharSequence;", args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            System.GC.KeepAlive(toolbar);
        }
    }

    /// <summary>
    /// Same null handling as GetSubtitle: a null title gives null, and a non-null title gives plain
    /// text.
    /// </summary>
    public static string GetTitle(global::Android.Views.View toolbar) => GetTitleFormatted(toolbar)?.ToString();

    /// <summary>
    /// Takes any Java object, not only views, and returns the Java boolean unchanged. Because the
    /// result is a primitive, there is no handle to wrap or free.
    /// </summary>
    [global::Android.Runtime.Register("isSupported", "(Ljava/lang/Object;)Z", "")]
    public static unsafe bool IsSupported(global::Java.Lang.Object target)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(target == null ? System.IntPtr.Zero : target.Handle);
            return _members.StaticMethods.InvokeBooleanMethod("isSupported.(Ljava/lang/Object;)Z", args);
        }
        finally
        {
            System.GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Same shape as IsSupported but calls a separate Java method, so the two can answer
    /// differently for the same target.
    /// </summary>
    [global::Android.Runtime.Register("isSupportedCompat", "(Ljava/lang/Object;)Z", "")]
    public static unsafe bool IsSupportedCompat(global::Java.Lang.Object target)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(target == null ? System.IntPtr.Zero : target.Handle);
            return _members.StaticMethods.InvokeBooleanMethod("isSupportedCompat.(Ljava/lang/Object;)Z", args);
        }
        finally
        {
            System.GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Sends two references. A null icon goes to Java as a zero handle, and both peers are kept
    /// alive in finally because either handle could otherwise become invalid during the call.
    /// </summary>
    [global::Android.Runtime.Register("setNavigationIcon", "(Landroid/view/View;Landroid/graphics/drawable/Drawable;)V", "")]
    public static unsafe void SetNavigationIcon(global::Android.Views.View toolbar, global::Android.Graphics.Drawables.Drawable icon)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(toolbar == null ? System.IntPtr.Zero : toolbar.Handle);
            args[1] = new JniArgumentValue(icon == null ? System.IntPtr.Zero : icon.Handle);
            _members.StaticMethods.InvokeVoidMethod("setNavigationIcon.(Landroid/view/View;Landroid/graphics/drawable/Drawable;)V", args);
        }
        finally
        {
            System.GC.KeepAlive(toolbar);
            System.GC.KeepAlive(icon);
        }
    }

    [global::Android.Runtime.Register("setSubtitle", "(Landroid/view/View;Ljava/lang/CharSequence;)V", "")]
    public static unsafe void SetSubtitle(global::Android.Views.View toolbar, global::Java.Lang.ICharSequence subtitle)
    {
        // Turns the CharSequence into a new local JNI reference before the try, so the finally
        // block always has a handle to delete. Unlike the toolbar's handle, this reference is
        // created here and must be freed here.
        nint subtitleHandle = global::Android.Runtime.CharSequence.ToLocalJniHandle(subtitle);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(toolbar == null ? System.IntPtr.Zero : toolbar.Handle);
            args[1] = new JniArgumentValue(subtitleHandle);
            _members.StaticMethods.InvokeVoidMethod("setSubtitle.(Landroid/view/View;Ljava/lang/CharSequence;)V", args);
        }
        finally
        {
            // Frees the local reference made above. Skipping this would leave one local reference
            // behind per call until the thread returns to Java, and a loop of calls could fill the
            // local reference table.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(subtitleHandle);
            System.GC.KeepAlive(toolbar);
            System.GC.KeepAlive(subtitle);
        }
    }

    /// <summary>
    /// Builds a Java String peer only when subtitle is not null, so a null subtitle reaches Java as
    /// a null CharSequence. The peer is disposed right after the call, which releases its Java
    /// reference at once instead of waiting for garbage collection.
    /// </summary>
    public static void SetSubtitle(global::Android.Views.View toolbar, string subtitle)
    {
        var javaSubtitle = subtitle == null ? null : new global::Java.Lang.String(subtitle);
        // The explicit cast selects the CharSequence overload above.
        SetSubtitle(toolbar, (global::Java.Lang.ICharSequence)javaSubtitle);
        javaSubtitle?.Dispose();
    }

    /// <summary>
    /// Same handle lifecycle as SetSubtitle(View, ICharSequence): create a local reference, call,
    /// then delete it in finally.
    /// </summary>
    [global::Android.Runtime.Register("setTitle", "(Landroid/view/View;Ljava/lang/CharSequence;)V", "")]
    public static unsafe void SetTitle(global::Android.Views.View toolbar, global::Java.Lang.ICharSequence title)
    {
        nint titleHandle = global::Android.Runtime.CharSequence.ToLocalJniHandle(title);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(toolbar == null ? System.IntPtr.Zero : toolbar.Handle);
            args[1] = new JniArgumentValue(titleHandle);
            _members.StaticMethods.InvokeVoidMethod("setTitle.(Landroid/view/View;Ljava/lang/CharSequence;)V", args);
        }
        finally
        {
            global::Android.Runtime.JNIEnv.DeleteLocalRef(titleHandle);
            System.GC.KeepAlive(toolbar);
            System.GC.KeepAlive(title);
        }
    }

    public static void SetTitle(global::Android.Views.View toolbar, string title)
    {
        // As with the subtitle overload, null stays null, and a non-null title becomes a
        // short-lived Java String that is disposed after the call.
        var javaTitle = title == null ? null : new global::Java.Lang.String(title);
        SetTitle(toolbar, (global::Java.Lang.ICharSequence)javaTitle);
        javaTitle?.Dispose();
    }

    /// <summary>
    /// The single table that every method here uses to find the Java class and its static methods.
    /// As the only static field, it is initialized before any static member runs, whatever its
    /// place at the end of the class.
    /// </summary>
    private static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/dordelix/mvvm/views/ToolbarDordelixExtensions", typeof(ToolbarDordelixExtensions));
}
