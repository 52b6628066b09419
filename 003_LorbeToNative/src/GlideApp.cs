/*
 * Declares an empty managed peer registered against a Java class in the external package. The type
 * registration table maps that Java class name to this type, so Java instances of it appear in
 * managed code as `GlideApp`.
 */
using Android.Graphics;
using Android.Net.Ssl;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidX.Annotations;
using Bumptech.Glide;
using Bumptech.Glide.Load.Engine;
using Bumptech.Glide.Load.Engine.Executor;
using Bumptech.Glide.Load.Model;
using Bumptech.Glide.Load.Resource.Bitmap;
using Bumptech.Glide.Manager;
using Bumptech.Glide.Request;
using Bumptech.Glide.Request.Transition;
using Java.Net;
using Exception = Java.Lang.Exception;
using Math = Java.Lang.Math;
using Object = Java.Lang.Object;

namespace LorbeTo.Native
{
    [Register("com/selnerex/wallet/external/GlideApp", DoNotGenerateAcw = true)]
    public sealed class GlideApp : Object
    {
    }
}
