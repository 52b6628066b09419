using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/views/INativeFragmentView; Java objects that implement it are wrapped by INativeFragmentViewInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/views/INativeFragmentView", "", "VelvoTix.Android.Native.Interfaces.Views.INativeFragmentViewInvoker")]
public interface INativeFragmentView : IFragmentView
{
}
