/*
 * Serves delayed busy requests and lookups over the tokens it creates. A request with delay 0 goes
 * straight back to the owner. Any other delay registers a DelayBusyToken and starts a Task.Delay.
 * When that delay completes successfully, the owner is asked for an immediate busy token, which
 * becomes the token's NestedToken. Membership in _tokens is the token's whole disposed state, so
 * all access to the set takes a lock on it.
 */
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.Busy.Api;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Busy;

public sealed class BusyTokenDelayHandler
    : IApiHandlerComponent<IBusyManager, GetBusyTokenRequest, IBusyToken>, IApiHandlerComponent<IBusyManager, GetBusyTokensRequest, PooledReadOnlyList<IBusyToken>>,
        IApiHandlerComponent<IBusyManager, DelayBusyRequest, IBusyToken>, IHasPriority
{
    /// <summary>
    /// Compared by reference; a token counts as disposed as soon as it leaves this set.
    /// </summary>
    private readonly HashSet<IBusyToken> _tokens = new(ReferenceEqualityComparer.Instance);

    public int Priority { get; } = 9900;

    [MustDisposeResource]
    public IBusyToken? TryInvoke(DelayBusyRequest request, IBusyManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Zero delay needs no wrapper, so the owner returns whichever token its components produce
        // for an immediate request.
        if (request.Delay == 0)
            return owner.TryBeginBusy(request.Message, 0, metadata, cancellationToken);

        var token = new DelayBusyToken(this, owner, request.Message, metadata, cancellationToken);
        lock (_tokens)
        {
            _tokens.Add(token);
        }

        // A canceled or faulted delay never calls OnDelayCallback; the token then stays pending,
        // with no NestedToken, until it is disposed.
        Task.Delay(request.Delay, cancellationToken)
            .ContinueWith(static (task, o) =>
            {
                if (task.IsCompletedSuccessfully)
                    ((DelayBusyToken)o!).OnDelayCallback();
            }, token, cancellationToken)
            .LogException(UnhandledExceptionType.System);
        return token;
    }

    /// <summary>
    /// Returns the first registered token the filter accepts, including tokens whose delay has not
    /// ended; HashSet order is not defined, so with several matches which one is returned is
    /// arbitrary.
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
    /// A token whose delay has ended is listed once, as the busy token it began.
    /// </summary>
    public PooledReadOnlyList<IBusyToken> TryInvoke(GetBusyTokensRequest request, IBusyManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _tokens.WithLock(static set => set.Where(static token => ((DelayBusyToken)token).NestedToken == null).ToPooledReadOnlyList());

    /// <summary>
    /// Runs when the delay ends; this first check skips beginning busy for a token disposed during
    /// the delay.
    /// </summary>
    private void OnDelayCallback(DelayBusyToken token)
    {
        lock (_tokens)
        {
            if (!_tokens.Contains(token))
                return;
        }

        // TryBeginBusy runs outside the lock because the owner's components may call back into
        // this handler.
        var innerToken = token.Owner.TryBeginBusy(token.Message, 0, token.Metadata, token.CancellationToken);
        // If the owner gives no token, disposing the delay token removes it and runs its
        // callbacks, so waiters still complete.
        if (innerToken == null)
        {
            token.Dispose();
            return;
        }

        bool registered;
        // The token may have been disposed while TryBeginBusy ran; in that case the new inner
        // token would have no owner, so it is disposed here instead of stored.
        lock (_tokens)
        {
            registered = _tokens.Contains(token);
            if (registered)
                token.NestedToken = innerToken;
        }

        if (!registered)
            innerToken.Dispose();
    }

    /// <summary>
    /// Returns true only for the call that actually removes the token, which BusyTokenBase uses to
    /// run callbacks once.
    /// </summary>
    private bool OnTokenDisposed(IBusyToken token)
    {
        lock (_tokens)
        {
            return _tokens.Remove(token);
        }
    }

    private bool IsRegistered(IBusyToken token)
    {
        lock (_tokens)
        {
            return _tokens.Contains(token);
        }
    }

    /// <summary>
    /// Stands in for a busy state that has not started yet; it reports active only after its delay
    /// produced a NestedToken and while it is still registered.
    /// </summary>
    private sealed class DelayBusyToken : BusyTokenBase
    {
        private readonly BusyTokenDelayHandler _handler;

        public DelayBusyToken(BusyTokenDelayHandler handler, IBusyManager owner, object? message, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) : base(message)
        {
            _handler = handler;
            Owner = owner;
            Metadata = metadata;
            CancellationToken = cancellationToken;
        }

        public override bool IsActive => NestedToken != null && !IsDisposed;

        public override bool IsDisposed => !_handler.IsRegistered(this);

        public IBusyManager Owner { get; }

        public IReadOnlyMetadataContext? Metadata { get; }

        public CancellationToken CancellationToken { get; }

        public IBusyToken? NestedToken { get; set; }

        public void OnDelayCallback() => _handler.OnDelayCallback(this);

        protected override bool DisposeInternal() => _handler.OnTokenDisposed(this);

        /// <summary>
        /// Ending the delay token also ends the busy token it began, if any.
        /// </summary>
        protected override void OnDisposed() => NestedToken?.Dispose();
    }
}
