using VelvoTix.Api.Interfaces;
using VelvoTix.Busy.Interfaces;

namespace VelvoTix.Busy.Api;

/// <summary>
/// Lists the tokens of every component of the busy manager.
/// </summary>
public sealed class GetBusyTokensRequest : IPooledListApiRequest<IBusyManager, GetBusyTokensRequest, IBusyToken>, ISupportInvokeAllApiRequest<GetBusyTokensRequest>
{
    public static readonly GetBusyTokensRequest Instance = new();

    private GetBusyTokensRequest()
    {
    }
}
