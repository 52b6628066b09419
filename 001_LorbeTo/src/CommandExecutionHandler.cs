/*
 * Runs a follow-up step for a composite command. The injected resolver turns the request's
 * parameter into command items, and any non-empty result goes to ApiClient.ExecuteCommands with
 * the application instance. The result given to the constructor is returned either way.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class CommandExecutionHandler : IApiHandlerComponent<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>
{
    private readonly bool? defaultResult;
    private readonly Func<object, CancellationToken, IReadOnlyMetadataContext?, ValueTask<ItemOrIReadOnlyCollection<CommandItem>>> resolveItems;

    public CommandExecutionHandler(bool? result, Func<object, CancellationToken, IReadOnlyMetadataContext?, ValueTask<ItemOrIReadOnlyCollection<CommandItem>>> func)
    {
        defaultResult = result;
        resolveItems = func;
    }

    public int Priority() => 100000;

    public async ValueTask<bool?> TryInvoke(ExecuteCommandRequest request, ICompositeCommand command, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The resolver gets the request parameter, the token and the metadata in that order, and
        // it alone decides which items run.
        var actions = await resolveItems(request.Parameter!, cancellationToken, metadata).ConfigureAwait(false);
        // An empty resolution skips execution entirely; the value returned below does not depend
        // on this branch.
        if (!actions.IsEmpty)
            ApiClient.ExecuteCommands(DordelixExtensions.DefaultIfNull<IDordelixApplication>(IDordelixService<IDordelixApplication>.Instance), actions, metadata, cancellationToken);
        return defaultResult;
    }
}
