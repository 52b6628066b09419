using VelvoTix.Api.Interfaces;
using VelvoTix.Busy.Interfaces;

namespace VelvoTix.Busy.Api;

/// <summary>
/// Tells the busy manager's listeners that a token began.
/// </summary>
public readonly struct OnAddedBusyTokenRequest : IVoidApiRequest<IBusyManager, OnAddedBusyTokenRequest>, ISupportInvokeAllApiRequest<OnAddedBusyTokenRequest>
{
    public OnAddedBusyTokenRequest(IBusyToken token)
    {
        Token = token;
    }

    public IBusyToken Token { get; }
}
