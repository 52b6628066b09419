/*
 * Creates a plain busy token for each BusyRequest and tracks it in a reference set. A token's
 * disposed state is only whether this handler still holds it, through the BusyTokenImpl.IHandler
 * calls. The lookup requests read that same set under its lock.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Busy.Api;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Busy;

public sealed class BusyTokenHandler : IApiHandlerComponent<IBusyManager, BusyRequest, IBusyToken>, IApiHandlerComponent<IBusyManager, GetBusyTokenRequest, IBusyToken>,
    IApiHandlerComponent<IBusyManager, GetBusyTokensRequest, PooledReadOnlyList<IBusyToken>>, BusyTokenImpl.IHandler, IHasPriority
{
    /// <summary>
    /// Shared by every request and by the token callbacks, so each access locks it.
    /// </summary>
    private readonly HashSet<IBusyToken> _tokens = new(ReferenceEqualityComparer.Instance);

    /// <summary>
    /// Every request yields a new registered token; this handler never returns null for it.
    /// </summary>
    public IBusyToken TryInvoke(BusyRequest request, IBusyManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var token = new BusyTokenImpl(this, request.Message);
        lock (_tokens)
        {
            _tokens.Add(token);
        }

        return token;
    }

    /// <summary>
    /// First match wins, and HashSet order is not defined, so which of several matching tokens
    /// comes back is arbitrary.
    /// </summary>
    public IBusyToken? TryInvoke(GetBusyTokenRequest request, IBusyManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        lock (_tokens)
        {
            foreach (var token in _tokens)
            {
                if (request.Filter(token))
                    return token;
            }
        }

        return null;
    }

    /// <summary>
    /// The snapshot is taken under the lock, so later disposals do not change a list already
    /// returned.
    /// </summary>
    public PooledReadOnlyList<IBusyToken> TryInvoke(GetBusyTokensRequest request, IBusyManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _tokens.WithLock(static set => set.ToPooledReadOnlyList());

    /// <summary>
    /// Only the first removal returns true, so repeated Dispose calls on a token run its callbacks
    /// once.
    /// </summary>
    bool BusyTokenImpl.IHandler.OnTokenDisposed(IBusyToken token)
    {
        lock (_tokens)
        {
            return _tokens.Remove(token);
        }
    }

    bool BusyTokenImpl.IHandler.IsRegistered(IBusyToken token)
    {
        lock (_tokens)
        {
            return _tokens.Contains(token);
        }
    }

    /// <summary>
    /// Never set, so it stays 0.
    /// </summary>
    public int Priority { get; }
}
