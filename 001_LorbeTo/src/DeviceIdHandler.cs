/*
 * Answers device id requests with the id reported by the native core, fetching it on first use and
 * caching it in the handler instance.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;
using LorbeTo.Native;

internal sealed class DeviceIdHandler : IApiHandlerComponent<IDordelixApplication, GetDeviceIdRequest, ValueTask<string>>, IApiHandlerComponent<IDordelixApplication>,
    IApiProviderComponent<IDordelixApplication>, IApiProviderComponent, IComponent, ISupportRequestComponent<IDordelixApplication>, IComponent<IDordelixApplication>,
    ISupportApiHandlerComponent<IDordelixApplication, GetDeviceIdRequest>
{
    private string? deviceId;

    private static string? GetDeviceIdInternal() => NativeCoreUtils.DeviceId;

    /// <summary>
    /// ??= stores only a non-null id, so as long as the native value is null, each call asks for it
    /// again.
    /// </summary>
    public ValueTask<string> TryInvoke(GetDeviceIdRequest request, IDordelixApplication requestHandler, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => new(
        deviceId ??= GetDeviceIdInternal());
}
