using VelvoTix.Api.Interfaces;
using VelvoTix.Busy.Interfaces;

namespace VelvoTix.Busy.Api;

/// <summary>
/// Tells the busy manager's listeners that a token ended.
/// </summary>
public readonly struct OnCompletedBusyTokenRequest : IVoidApiRequest<IBusyManager, OnCompletedBusyTokenRequest>, ISupportInvokeAllApiRequest<OnCompletedBusyTokenRequest>
{
    public OnCompletedBusyTokenRequest(IBusyToken token)
    {
        Token = token;
    }

    public IBusyToken Token { get; }
}
