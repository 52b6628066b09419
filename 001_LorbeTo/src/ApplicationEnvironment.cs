using VelvoTix.Android.Native;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Api;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// What the application runs on, as Android gives it: the platform (Android), the device's Android
/// release (Build.VERSION) and the app's version name (the framework's Java side,
/// DordelixUtils.appVersion). ConfigureApplicationServices adds it to the application.
/// </summary>
internal sealed class ApplicationEnvironment : IApiHandlerComponent<IDordelixApplication, PlatformTypeRequest, EnumFlags<PlatformType>>,
    IApiHandlerComponent<IDordelixApplication, DeviceVersionRequest, string?>, IApiHandlerComponent<IDordelixApplication, AppVersionRequest, string?>
{
    public EnumFlags<PlatformType> TryInvoke(PlatformTypeRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        PlatformType.Android;

    public string? TryInvoke(DeviceVersionRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        Android.OS.Build.VERSION.Release;

    public string? TryInvoke(AppVersionRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        DordelixAndroidUtils.AppVersion();
}
