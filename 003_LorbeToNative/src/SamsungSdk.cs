/*
 * Declares a sealed managed peer with no members, bound by its Register attribute to a Java class
 * in the external package. The type registration table maps that Java class name to this type, so
 * Java instances of it can be wrapped as `SamsungSdk`.
 */
using Android.Graphics;
using Android.Runtime;
using Com.Samsung.Android.Sdk.Samsunginterface;
using Com.Samsung.Android.Sdk.Cover;
using Android.Content;
using Android.Net;
using LorbeTo.Native.Interfaces;
using Kotlin.Jvm.Internal;
using Java.Lang;
using Kotlin;
using Object = Java.Lang.Object;
using Android.Preferences;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Com.Samsung.Android.Sdk.Cover.Effect;
using Com.Samsung.Android.Sdk.VisualEffect;
using Exception = Java.Lang.Exception;

namespace LorbeTo.Native
{
    [Register("com/selnerex/wallet/external/SamsungSdk", DoNotGenerateAcw = true)]
    public sealed class SamsungSdk : Object
    {
    }
}
