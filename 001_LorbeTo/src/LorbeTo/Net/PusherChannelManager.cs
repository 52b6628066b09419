using LorbeTo.Native;
using LorbeTo.Native.Interfaces;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace LorbeTo.Net;

/// <summary>
/// The API service's realtime channels (AppConfigurationExtensions.ConfigureBalanceService adds it
/// there): answers ChannelSubscriptionRequest by opening the channel on the app's Java side
/// (PusherUtils.OpenChannel) with the key and cluster of the remote configuration
/// (ChainInfo.Pusher); each event goes to the request's handler, and the token answered cancels
/// the channel. With no configuration or no channel the token is a default one.
/// </summary>
internal sealed class PusherChannelManager : IComponent<BalanceService>, IApiHandlerComponent<ApiOwner, ChannelSubscriptionRequest, ValueTask<ActionToken>>
{
    public async ValueTask<ActionToken> TryInvoke(ChannelSubscriptionRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var chainInfo = await ApplicationHelper.GetChainInfoAsync(IDordelixService<IDordelixApplication>.Instance, cancellationToken).ConfigureAwait(false);
        if (chainInfo == null)
            return default;

        var channel = PusherUtils.OpenChannel(chainInfo.Pusher.Key, chainInfo.Pusher.Cluster, request.Channel, request.EventName, new ChannelCallback(request.Handler));
        return channel == null ? default : ActionToken.FromDelegate(channel, static c => c.Cancel());
    }

    /// <summary>Hands each event of the channel, with its data, to the subscription's handler.</summary>
    private sealed class ChannelCallback : Java.Lang.Object, IChannelCallback
    {
        private readonly Action<string, string> _handler;

        public ChannelCallback(Action<string, string> handler)
        {
            _handler = handler;
        }

        public void OnEvent(string p0, string p1) => _handler(p0, p1);
    }
}
