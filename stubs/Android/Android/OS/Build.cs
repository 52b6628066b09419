// Stands in for the Android host: android.os.Build. Without a device the Java fields read as the
// defaults of their types.
namespace Android.OS
{
    public static class Build
    {
        public static string? Device => null;

        public static string? Model => null;

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => default;
        }
    }
}
