/*
 * Declares the managed side of a Java interface with two string getters, an int item template, and
 * lookups that map an int to a resource id or a string. Each Register attribute names the Java
 * method, its JNI signature, and the handler on IViewAttributeAccessorInvoker that Java calls
 * reach when a managed class implements the interface.
 */
using Android.Runtime;

namespace VelvoTix.Android.Native.Interfaces.Views
{
    [Register("com/dordelix/mvvm/interfaces/views/IViewAttributeAccessor", DoNotGenerateAcw=true)]
    public partial interface IViewAttributeAccessor : global::Java.Lang.IObject
    {
        string? Bind
        {
            [Register("getBind", "()Ljava/lang/String;", "GetGetBindHandler:VelvoTix.Android.Native.Interfaces.Views.IViewAttributeAccessorInvoker, VelvoTix.Android")] get;
        }

        string? BindStyle
        {
            [Register("getBindStyle", "()Ljava/lang/String;", "GetGetBindStyleHandler:VelvoTix.Android.Native.Interfaces.Views.IViewAttributeAccessorInvoker, VelvoTix.Android")] get;
        }

        int ItemTemplate
        {
            [Register("getItemTemplate", "()I", "GetGetItemTemplateHandler:VelvoTix.Android.Native.Interfaces.Views.IViewAttributeAccessorInvoker, VelvoTix.Android")] get;
        }

        [Register("getResourceId", "(I)I", "GetGetResourceId_IHandler:VelvoTix.Android.Native.Interfaces.Views.IViewAttributeAccessorInvoker, VelvoTix.Android")]
        int GetResourceId(int p0);

        [Register("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler:VelvoTix.Android.Native.Interfaces.Views.IViewAttributeAccessorInvoker, VelvoTix.Android")]
        string? GetString(int p0);
    }
}
