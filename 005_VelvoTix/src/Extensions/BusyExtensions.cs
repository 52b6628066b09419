using VelvoTix.Busy.Api;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static class BusyExtensions
{
    /// <summary>
    /// Begins a busy token with the message, after the delay in milliseconds when it is not zero;
    /// null when no component gives one.
    /// </summary>
    public static IBusyToken? TryBeginBusy(this IBusyManager busyManager, object? message, int delay = 0, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(busyManager, nameof(busyManager));
        if (delay == 0)
            return busyManager.TryInvoke<IBusyManager, BusyRequest, IBusyToken?>(new BusyRequest(message), metadata, cancellationToken);
        return busyManager.TryInvoke<IBusyManager, DelayBusyRequest, IBusyToken?>(new DelayBusyRequest(message, delay), metadata, cancellationToken);
    }

    /// <summary>
    /// The tokens of every component; the caller disposes the list.
    /// </summary>
    public static PooledReadOnlyList<IBusyToken> GetBusyTokens(this IBusyManager busyManager, IReadOnlyMetadataContext? metadata = null) =>
        busyManager.TryInvoke<IBusyManager, GetBusyTokensRequest, PooledReadOnlyList<IBusyToken>>(GetBusyTokensRequest.Instance, metadata);
}
