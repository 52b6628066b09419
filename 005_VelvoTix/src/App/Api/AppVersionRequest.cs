using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

namespace VelvoTix.App.Api;

public sealed class AppVersionRequest : IApiRequest<IDordelixApplication, AppVersionRequest, string?>
{
    public static readonly AppVersionRequest Instance = new();

    private AppVersionRequest()
    {
    }
}
