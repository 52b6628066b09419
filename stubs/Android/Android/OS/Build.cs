// Stands in for the Android host: android.os.Build. Without a device the Java fields read as the
// defaults of their types, but for the release: that of the Android the host stands for (16).
namespace Android.OS
{
    public static class Build
    {
        public static string? Device => null;

        public static string? Model => null;

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => default;

            public static string? Release => "16";
        }
    }
}
