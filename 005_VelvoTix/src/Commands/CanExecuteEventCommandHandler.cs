/*
 * Keeps CanExecuteChanged subscribers for a command in one multicast delegate. Add and remove
 * requests combine handlers into that delegate or take them out of it, and a raise request invokes
 * it with the command as sender.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands;

public sealed class CanExecuteEventCommandHandler : IHasPriority, IApiHandlerComponent<ICompositeCommand, AddCanExecuteChangedCommandRequest, Unit>,
    IApiHandlerComponent<ICompositeCommand, RemoveCanExecuteChangedCommandRequest, Unit>, IApiHandlerComponent<ICompositeCommand, RaiseCanExecuteChangedCommandRequest, Unit>
{
    private EventHandler? _canExecuteChanged;

    /// <summary>
    /// Has no setter or initializer, so it stays 0.
    /// </summary>
    public int Priority { get; }

    public Unit TryInvoke(AddCanExecuteChangedCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Combine returns a new delegate, so the field is replaced and never mutated; combining
        // into null yields the handler itself.
        return _canExecuteChanged = (EventHandler?) Delegate.Combine(_canExecuteChanged, request.Handler);
    }

    public Unit TryInvoke(RaiseCanExecuteChangedCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // The field is null when there are no subscribers, and raising then does nothing.
        _canExecuteChanged?.Invoke(owner, EventArgs.Empty);
        return default;
    }

    public Unit TryInvoke(RemoveCanExecuteChangedCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Removing a handler that is not subscribed leaves the delegate unchanged; removing the
        // last one sets the field to null.
        return _canExecuteChanged = (EventHandler?) Delegate.Remove(_canExecuteChanged, request.Handler);
    }
}
