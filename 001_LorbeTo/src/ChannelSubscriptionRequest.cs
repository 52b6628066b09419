using VelvoTix.Api.Interfaces;
using VelvoTix.Common;

/// <summary>
/// Follows an event of a realtime channel of the API service ("job.&lt;id&gt;", "balances.updated"):
/// each message's event name and text go to the handler until the token answered is disposed; a
/// default token means no component serves realtime channels.
/// </summary>
internal sealed class ChannelSubscriptionRequest : IApiRequestBase<ApiOwner, ChannelSubscriptionRequest, ValueTask<ActionToken>>
{
    public ChannelSubscriptionRequest(string channel, string eventName, Action<string, string> handler)
    {
        VelvoTix.Should.NotBeNull(channel, nameof(channel));
        VelvoTix.Should.NotBeNull(eventName, nameof(eventName));
        VelvoTix.Should.NotBeNull(handler, nameof(handler));
        Channel = channel;
        EventName = eventName;
        Handler = handler;
    }

    public string Channel { get; }

    public string EventName { get; }

    public Action<string, string> Handler { get; }
}
