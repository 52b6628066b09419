/*
 * Declares the managed form of a Java interface with a single int getter, getViewId; its connector
 * string names the invoker handler that Java calls reach.
 */
using Android.Runtime;

namespace VelvoTix.Android.Native.Interfaces.Views
{
    [Register("com/dordelix/mvvm/interfaces/views/IResourceView", DoNotGenerateAcw=true)]
    public partial interface IResourceView : global::Java.Lang.IObject
    {
        int ViewId
        {
            [Register("getViewId", "()I", "GetGetViewIdHandler:VelvoTix.Android.Native.Interfaces.Views.IResourceViewInvoker, VelvoTix.Android")] get;
        }
    }
}
