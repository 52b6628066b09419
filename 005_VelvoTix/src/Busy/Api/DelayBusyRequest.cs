using VelvoTix.Api.Interfaces;
using VelvoTix.Busy.Interfaces;

namespace VelvoTix.Busy.Api;

/// <summary>
/// Asks for a token that becomes busy only after the delay, in milliseconds.
/// </summary>
public readonly struct DelayBusyRequest : IApiRequest<IBusyManager, DelayBusyRequest, IBusyToken?>
{
    public DelayBusyRequest(object? message, int delay)
    {
        Message = message;
        Delay = delay;
    }

    public object? Message { get; }

    public int Delay { get; }
}
