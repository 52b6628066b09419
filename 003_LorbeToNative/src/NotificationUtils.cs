/*
 * Declares a non-sealed managed peer with no members, bound by its Register attribute to a Java
 * class, so instances of that class can be represented in managed code.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using LorbeTo.Native.Pusher;
using Exception = Java.Lang.Exception;
using Math = Java.Lang.Math;
using Object = Java.Lang.Object;
using Random = Java.Util.Random;

namespace LorbeTo.Native
{
    [Register("com/selnerex/wallet/external/NotificationUtils", DoNotGenerateAcw = true)]
    public class NotificationUtils : Object
    {
    }
}
