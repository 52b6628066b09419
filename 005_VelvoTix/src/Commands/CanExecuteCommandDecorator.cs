/*
 * Runs a command's execution pipeline only when the command's CanExecute accepts the request's
 * parameter and force flag; otherwise the request finishes with false.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands;

public sealed class CanExecuteCommandDecorator : IApiHandlerDecorator<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>
{
    public CanExecuteCommandDecorator(int priority = 1073741723)
    {
        Priority = priority;
    }

    public ApiProviderDecoratedComponents<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>> Components { get; set; }

    public int Priority { get; }

    public ICompositeCommand Owner { get; set; } = null!;

    public ValueTask<bool?> TryInvoke(ExecuteCommandRequest request, ICompositeCommand apiProvider, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // A refused check returns an already completed false, and no decorated component runs.
        if (!apiProvider.CanExecute(request.Parameter, request.IsForceExecute, metadata))
            return new ValueTask<bool?>(false);
        return Components.TryInvoke(request, apiProvider, metadata, cancellationToken);
    }
}
