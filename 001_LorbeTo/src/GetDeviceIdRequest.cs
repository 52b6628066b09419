using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the application for the device id; DeviceIdHandler answers it from the native core.
/// </summary>
internal sealed class GetDeviceIdRequest : IAsyncApiRequest<IDordelixApplication, GetDeviceIdRequest, string>
{
    public static readonly GetDeviceIdRequest Instance = new();

    private GetDeviceIdRequest()
    {
    }
}
