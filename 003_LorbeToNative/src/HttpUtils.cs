/*
 * Declares a managed peer with no members, bound by its Register attribute to a Java class of the
 * external package.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Exception = Java.Lang.Exception;
using Object = Java.Lang.Object;

namespace LorbeTo.Native
{
    [Register("com/selnerex/wallet/external/HttpUtils", DoNotGenerateAcw = true)]
    public sealed class HttpUtils : Object
    {
    }
}
