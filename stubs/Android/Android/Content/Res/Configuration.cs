// Stands in for the Android host: android.content.res.Configuration. Current is the configuration
// the running app is given; its UiMode's night bits follow the system's dark mode, which the host
// (or a test) switches as the user does in the system settings. Light unless switched.
using Android.Runtime;

namespace Android.Content.Res
{
    public sealed class Configuration : Java.Lang.Object
    {
        public Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public static Configuration Current { get; } = new (Java.Lang.Object.NewStandInHandle (), JniHandleOwnership.DoNotTransfer) { UiMode = UiMode.NightNo };

        public UiMode UiMode { get; set; }
    }

    // Configuration.uiMode's night bits (UI_MODE_NIGHT_*).
    [Flags]
    public enum UiMode
    {
        NightNo = 0x10,
        NightYes = 0x20,
        NightMask = 0x30
    }
}
