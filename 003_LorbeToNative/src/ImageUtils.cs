/*
 * Declares a managed peer with no members, bound by its Register attribute to a Java class; the
 * type registration table maps that class to this type.
 */
using System;
using Android.Graphics;
using Android.Net;
using Android.Runtime;
using Android.Widget;
using Bumptech.Glide.Load.Resource.Bitmap;
using Java.Lang;
using Java.Util.Concurrent;
using Exception = Java.Lang.Exception;
using Object = Java.Lang.Object;

namespace LorbeTo.Native
{
    [Register("com/selnerex/wallet/external/ImageUtils", DoNotGenerateAcw = true)]
    public sealed class ImageUtils : Object
    {
    }
}
