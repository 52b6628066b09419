using VelvoTix.Api.Interfaces;
using VelvoTix.Busy.Interfaces;

namespace VelvoTix.Busy.Api;

/// <summary>
/// Asks the busy manager for a new token carrying the message.
/// </summary>
public readonly struct BusyRequest : IApiRequest<IBusyManager, BusyRequest, IBusyToken?>
{
    public BusyRequest(object? message)
    {
        Message = message;
    }

    public object? Message { get; }
}
