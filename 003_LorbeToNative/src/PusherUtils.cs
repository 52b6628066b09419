/*
 * Declares a sealed managed peer with no members, bound to a Java class in the second package; it
 * is the only entry in that package's lookup table in the type registrations.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidX.Fragment.App;
using Java.Lang;
using Java.Util;
using Com.Pusher.Client;
using Com.Pusher.Client.Channel;
using Com.Pusher.Pushnotifications;
using Com.Pusher.Pushnotifications.Auth;
using LorbeTo.Native.Interfaces;
using Org.Json;

namespace LorbeTo.Native
{
    [Register("com/selnerex/wallet/pusher/PusherUtils", DoNotGenerateAcw = true)]
    public sealed class PusherUtils : Java.Lang.Object
    {
    }
}
