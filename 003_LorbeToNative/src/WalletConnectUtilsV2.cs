using WalletConnect.Android;
using Android.Runtime;
using Java.Util;
using LorbeTo.Native.Extensions;
using LorbeTo.Native.Interfaces;
using Java.Interop;
using Kotlin.Jvm.Internal;
using Java.Lang;
using Object = Java.Lang.Object;
using Android.Content;
using Exception = Java.Lang.Exception;
using String = System.String;

namespace LorbeTo.Native
{
    [Register("com/selnerex/wallet/external/WalletConnectUtilsV2", DoNotGenerateAcw = true)]
    public sealed partial class WalletConnectUtilsV2 : Object
    {
    }
}
