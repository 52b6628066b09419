/*
 * Shows a busy indicator through an IBusyManager while an ICompositeCommand is executing.
 * Attaching and each raise-can-execute-changed request call Invalidate, which runs only while the
 * command is executing and no other Invalidate loop is active. It asks GetMessage for an initial
 * delay, a loop delay and a message, begins a busy token, and then waits on the command until it
 * stops executing. On exit it clears the guard, calls itself again with zero delay to catch an
 * execution that started meanwhile, and disposes the token. Get builds an instance whose
 * GetMessage forwards to a delegate along with stored state.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands;

public abstract class BusyCommandHandler : IApiHandlerComponent<ICompositeCommand, RaiseCanExecuteChangedCommandRequest, Unit>, IAttachableComponent<ICompositeCommand>
{
    private readonly IBusyManager _busyManager;
    /// <summary>
    /// Holds 0 or 1 and is swapped atomically, so at most one Invalidate loop runs at a time.
    /// </summary>
    private byte _busyState;
    /// <summary>
    /// Latest busy token, kept so OnDetached can dispose it while a loop is still waiting.
    /// </summary>
    private IBusyToken? _token;

    protected BusyCommandHandler(IBusyManager busyManager)
    {
        Should.NotBeNull(busyManager);
        _busyManager = busyManager;
    }

    private ICompositeCommand? _owner;

    public void OnAttached(ICompositeCommand owner, IReadOnlyMetadataContext? metadata)
    {
        // An instance attaches to only one command; a second attach throws.
        if (_owner != null)
            ExceptionManager.ThrowObjectInitialized(this);

        _owner = owner;
        Invalidate(owner, null, metadata);
    }

    public void OnDetached(ICompositeCommand owner, IReadOnlyMetadataContext? metadata)
    {
        _token?.Dispose();
        _owner = null;
    }

    public static BusyCommandHandler Get<TState>(IBusyManager busyManager, TState state, Func<ICompositeCommand, TState, IReadOnlyMetadataContext?, (int Initial, int Delay, object Message)?> getMessage) => new Impl<TState>(busyManager, state, getMessage);

    protected abstract (int Initial, int Delay, object Message)? GetMessage(ICompositeCommand owner, IReadOnlyMetadataContext? metadata);

    public Unit TryInvoke(RaiseCanExecuteChangedCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        Invalidate(owner, null, metadata);
        return default;
    }

    private async void Invalidate(ICompositeCommand command, int? delay, IReadOnlyMetadataContext? metadata)
    {
        // Returns early when the owner was cleared by OnDetached, when the command is idle, or
        // when another loop already holds the guard.
        if (command == null || !command.IsExecuting(metadata) || Interlocked.Exchange(ref _busyState, 1) != 0)
            return;

        IBusyToken? token = null;
        // Decides whether the finally block calls Invalidate again; it is cleared when there is no
        // message or no token, so that case does not repeat.
        var queue = true;
        try
        {
            var message = GetMessage(command, metadata);
            if (message == null)
            {
                queue = false;
                return;
            }

            // A passed delay overrides Initial; for a message of (500, 100, "Saving"), the first
            // call uses 500 and the follow-up call uses 0, so the indicator shows at once.
            token = _busyManager.TryBeginBusy(message.Value.Message, delay ?? message.Value.Initial, metadata);
            if (token == null)
            {
                queue = false;
                return;
            }

            _token = token;
            while (command.IsExecuting(metadata))
            {
                await command.WaitAsync(metadata).ConfigureAwait(false);
                // After each wait, a non-zero Delay pauses before the loop checks again, so a
                // short gap between executions keeps the same token.
                if (message.Value.Delay != 0 && token.IsActive)
                    await Task.Delay(message.Value.Delay).ConfigureAwait(false);
            }
        }
        finally
        {
            // The guard must be cleared before the follow-up call, or that call would return at
            // once.
            Interlocked.Exchange(ref _busyState, 0);
            if (queue)
                Invalidate(_owner!, 0, metadata);
            token?.Dispose();
        }
    }

    private sealed class Impl<TState> : BusyCommandHandler, IHasReadOnlyValue<TState>
    {
        private readonly Func<ICompositeCommand, TState, IReadOnlyMetadataContext?, (int Initial, int Delay, object Message)?> _getMessage;

        internal Impl(IBusyManager busyManager, TState state, Func<ICompositeCommand, TState, IReadOnlyMetadataContext?, (int Initial, int Delay, object Message)?> getMessage) : base(busyManager)
        {
            Value = state;
            _getMessage = getMessage;
        }

        public TState Value { get; }

        protected override (int Initial, int Delay, object Message)? GetMessage(ICompositeCommand owner, IReadOnlyMetadataContext? metadata)
        {
            return _getMessage(owner, Value, metadata);
        }
    }
}
