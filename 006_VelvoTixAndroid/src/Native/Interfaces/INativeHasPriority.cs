using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Interfaces;

/// <summary>
/// Managed side of the Java interface com/dordelix/mvvm/interfaces/IHasPriority; Java objects that implement it are wrapped by INativeHasPriorityInvoker.
/// </summary>
[Register("com/dordelix/mvvm/interfaces/IHasPriority", "", "VelvoTix.Android.Native.Interfaces.INativeHasPriorityInvoker")]
public interface INativeHasPriority : IJavaObject, IJavaPeerable
{
    int Priority
    {
        [Register("getPriority", "()I", "GetGetPriorityHandler:VelvoTix.Android.Native.Interfaces.INativeHasPriorityInvoker, VelvoTix.Android")] get;
    }
}
