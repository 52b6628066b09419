/*
 * Declares a dialog type registered against a Java popup view class. Its private constructor
 * applies a Material theme style from the `Resource` class, so only code inside the type can
 * create instances. A static `Show` entry point takes an activity and a result callback.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.CoordinatorLayout.Widget;
using LorbeTo.Native.Extensions;
using LorbeTo.Native.Interfaces;
using Java.Lang;
using Object = Java.Lang.Object;
using Exception = Java.Lang.Exception;

namespace LorbeTo.Native
{
    [Register("com/selnerex/wallet/external/PopupView", DoNotGenerateAcw = true)]
    public sealed class PopupView : Dialog, IBackPressHandler
    {
        private PopupView(Context context) : base(context, Resource.Style.ThemeMaterial)
        {

        }
        
        public static unsafe void Show(Activity activity, IResultCallback callback)
        {
            NativeCoreUtils.ShowToast("NOT IMPLEMENTED: PopupView.Show", true);
        }
    }
}
