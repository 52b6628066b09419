using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

namespace VelvoTix.App.Api;

public sealed class DeviceVersionRequest : IApiRequest<IDordelixApplication, DeviceVersionRequest, string?>
{
    public static readonly DeviceVersionRequest Instance = new();

    private DeviceVersionRequest()
    {
    }
}
