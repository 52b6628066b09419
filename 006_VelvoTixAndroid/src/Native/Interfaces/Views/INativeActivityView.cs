using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/views/INativeActivityView; Java objects that implement it are wrapped by INativeActivityViewInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/views/INativeActivityView", "", "VelvoTix.Android.Native.Interfaces.Views.INativeActivityViewInvoker")]
public interface INativeActivityView : IActivityView
{
}
