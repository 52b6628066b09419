using Android.Runtime;

namespace VelvoTix.Android.Native.Interfaces.Views
{
    [Register("com/dordelix/mvvm/interfaces/views/IResourceView", DoNotGenerateAcw=true)]
    partial interface IResourceView : global::Java.Lang.IObject
    {
    }
}
