using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;

namespace VelvoTix.App.Api;

public sealed class PlatformTypeRequest : IFlagsApiRequest<IDordelixApplication, PlatformTypeRequest, PlatformType>
{
    public static readonly PlatformTypeRequest Instance = new();

    private PlatformTypeRequest()
    {
    }
}
