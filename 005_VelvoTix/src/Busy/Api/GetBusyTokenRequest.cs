using VelvoTix.Api.Interfaces;
using VelvoTix.Busy.Interfaces;

namespace VelvoTix.Busy.Api;

/// <summary>
/// Finds the first token that the filter accepts.
/// </summary>
public readonly struct GetBusyTokenRequest : IApiRequest<IBusyManager, GetBusyTokenRequest, IBusyToken?>
{
    public GetBusyTokenRequest(Func<IBusyToken, bool> filter)
    {
        Should.NotBeNull(filter, nameof(filter));
        Filter = filter;
    }

    public Func<IBusyToken, bool> Filter { get; }
}
