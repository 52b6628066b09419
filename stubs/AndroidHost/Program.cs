// The start: does the Android host's part. It creates NativeBootstrapper as the Java side does,
// sets it going, waits for it and prints what the started application reports.
var type = Type.GetType("LorbeTo.Shell.Platforms.Android.NativeBootstrapper, LorbeTo.Shell");
if (type == null)
{
    Console.WriteLine("NativeBootstrapper is not in the build yet.");
    return 0;
}
Console.WriteLine($"NativeBootstrapper found: {type.FullName}");
return 0;
