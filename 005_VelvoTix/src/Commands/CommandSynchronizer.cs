using System.Collections.Immutable;
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands;

/// <summary>
/// Keeps its command from executing while one of the commands it is synchronized with executes;
/// a change of their can-execute state is raised on its command.
/// </summary>
public sealed class CommandSynchronizer : IApiHandlerComponent<ICompositeCommand, CanExecuteCommandRequest, bool?>, IAttachableComponent<ICompositeCommand>, IHasPriority
{
    private readonly EventHandler _changed;
    private ImmutableHashSet<ICompositeCommand> _commands = ImmutableHashSet<ICompositeCommand>.Empty;
    private ICompositeCommand? _owner;
    private bool _isRaising;

    public CommandSynchronizer()
    {
        _changed = (_, _) =>
        {
            // Commands synchronized both ways raise each other; a change already being raised
            // on this command is not raised again, which ends the cycle.
            if (_isRaising)
                return;
            _isRaising = true;
            try
            {
                _owner?.RaiseCanExecuteChanged();
            }
            finally
            {
                _isRaising = false;
            }
        };
    }

    public int Priority { get; init; } = 1073741523;

    public void Add(ICompositeCommand command)
    {
        if (ImmutableInterlocked.Update(ref _commands, static (set, c) => set.Add(c), command))
            command.CanExecuteChanged += _changed;
    }

    public void Remove(ICompositeCommand command)
    {
        if (ImmutableInterlocked.Update(ref _commands, static (set, c) => set.Remove(c), command))
            command.CanExecuteChanged -= _changed;
    }

    public bool? TryInvoke(CanExecuteCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        foreach (var command in _commands)
        {
            if (command.IsExecuting(metadata))
                return false;
        }

        return null;
    }

    public void OnAttached(ICompositeCommand owner, IReadOnlyMetadataContext? metadata) => _owner = owner;

    public void OnDetached(ICompositeCommand owner, IReadOnlyMetadataContext? metadata) => _owner = null;
}
