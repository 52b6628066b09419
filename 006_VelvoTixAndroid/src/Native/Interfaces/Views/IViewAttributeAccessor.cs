using Android.Runtime;

namespace VelvoTix.Android.Native.Interfaces.Views
{
    [Register("com/dordelix/mvvm/interfaces/views/IViewAttributeAccessor", DoNotGenerateAcw=true)]
    partial interface IViewAttributeAccessor : global::Java.Lang.IObject
    {
    }
}
