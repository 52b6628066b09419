using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces.Views;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/views/IHasLifecycleView; Java objects that implement it are wrapped by IHasLifecycleViewInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/views/IHasLifecycleView", "", "VelvoTix.Android.Native.Interfaces.Views.IHasLifecycleViewInvoker")]
public interface IHasLifecycleView : IJavaObject, IJavaPeerable
{
}
