/*
 * Handles section API requests for the application by opening a shell, waiting for it to close and
 * returning a result taken from its sections. TryInvoke routes a request back into HandleGeneric
 * through the request's own TryInvoke. HandleGeneric runs the request's optional open condition,
 * open handler and close handler around ShowShell. ShowShell gets or builds the shell, reloads its
 * sections when needed, shows it through the navigation dispatcher and hands back a task that
 * completes on close.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Extensions;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.ViewModels;
using VelvoTix.Components;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.CompositeUI;

public sealed class ShellSectionPresenter : IApiProviderComponent<IDordelixApplication>, ISectionApiRequestHandler
{
    public int Priority { get; } = -1000;

    /// <summary>
    /// The cast throws for any request that is not an ISectionApiRequest; IsRequestSupported limits
    /// handled requests to that type.
    /// </summary>
    [return: MaybeNull]
    public TResponse TryInvoke<TRequest, TResponse>(TRequest request, IDordelixApplication apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where TRequest : IApiRequestBase<IDordelixApplication, TRequest, TResponse> =>
        ((ISectionApiRequest) request).TryInvoke<TResponse>(this, apiProvider, metadata, cancellationToken);

    public async ValueTask<Optional<TResult>> HandleGeneric<TResult>(ISectionApiRequest request, IDordelixApplication apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The request is stored in metadata so every later step, including ShowShell and the
        // handlers, can read it.
        metadata = metadata.WithValue(CompositeUIMetadata.SectionRequest, request);
        var result = default(Optional<TResult>);
        // When the open condition refuses, result is set to Optional.Default instead of staying
        // default.
        if (request is IHasOpenConditionSectionApiRequest openCondition && !await openCondition.CanOpenAsync(apiProvider, metadata, cancellationToken).ConfigureAwait(false))
            result = Optional.Default;

        IShell? shell = null;
        try
        {
            if (!result.IsInitialized)
            {
                var tryResult = request is IHasOpenHandlerSectionApiRequest<TResult> handler
                    ? await handler.HandleAsync(apiProvider, metadata, cancellationToken).ConfigureAwait(false)
                    : default;
                // A value from the open handler replaces the shell entirely, so no UI is shown.
                if (tryResult.HasValue)
                    result = tryResult.Value;
                else
                {
                    (shell, var waitClose) = ShowShell(request, metadata, cancellationToken);
                    // The result is read only after the shell has closed.
                    await waitClose.ConfigureAwait(false);
                    result = TryGetResponse<TResult>(shell);
                }
            }

            // The close handler runs on every path, so shell may be null here when nothing was
            // shown.
            if (request is IHasCloseHandlerSectionApiRequest<TResult> closeHandler)
                result = await closeHandler.HandleAsync(apiProvider, shell, result, metadata, cancellationToken).ConfigureAwait(false);
        }
        finally
        {
            // Disposes the shell even when a handler throws or the wait is cancelled.
            shell?.Dispose();
        }

        return result;
    }

    public bool IsRequestSupported(IDordelixApplication component, ComponentDescriptor descriptor) => typeof(ISectionApiRequest).IsAssignableFrom(descriptor.RequestType);

    private static Optional<TResult> TryGetResponse<TResult>(IShell shell)
    {
        // Unit results carry no data, so the sections are not searched.
        if (typeof(TResult) != typeof(UnitRef) && typeof(TResult) != typeof(Unit))
        {
            foreach (var section in shell.Sections)
            {
                // The first section whose unwrapped result is initialized wins; later sections are
                // ignored.
                var result = section.TryUnwrap<IHasResult<Optional<TResult>>>()?.Result;
                if (result is { IsInitialized: true })
                    return result.Value;
            }
        }

        return default;
    }

    private static (IShell, Task) ShowShell(ISectionApiRequest request, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var viewModels = default(PooledReadOnlyList<NavigationResult>);
        IShell? shell = null;
        try
        {
            if (request is IModalSectionRequest modal)
                metadata = metadata.WithValue(NavigationMetadata.Modal, modal.IsModal);

            // A shell from the view model manager is preferred; otherwise one is built from the
            // application's shell handlers.
            shell = IDordelixService<IViewModelManager>.Instance.TryInvoke(new GetShellViewModelRequest(request), metadata, cancellationToken) ??
                new ShellViewModel(IDordelixService<IDordelixApplication>.Instance.GetShellHandlers(request, metadata, cancellationToken).ToItemOrArrayDispose(), metadata);
            var alreadyOpened = false;
            if (shell is IMetadataOwner<IMetadataContext> metadataOwner)
            {
                // A section request already present means the shell was opened before; it is
                // checked before being overwritten.
                alreadyOpened = metadataOwner.Metadata.Contains(CompositeUIMetadata.SectionRequest);
                metadataOwner.Metadata.Set(CompositeUIMetadata.SectionRequest, request);
            }

            if (!alreadyOpened || request.IsReloadOnReopen)
                shell.ReloadCommand()?.ExecuteAsync(request.GetSectionsRequest(shell, metadata), metadata, cancellationToken);

            viewModels = IDordelixService<INavigationDispatcher>.Instance.TryInvoke(new ShowShellRequest(shell, request), metadata, cancellationToken);
            // With no result from ShowShellRequest, the shell is shown as an ordinary view model.
            if (viewModels.Count == 0)
                viewModels = IDordelixService<INavigationDispatcher>.Instance.ShowViewModel(shell, null, metadata, cancellationToken);
            return (shell, viewModels.WaitCloseAsync(metadata, cancellationToken));
        }
        catch
        {
            // On failure the caller never receives the shell, so it is disposed here before
            // rethrowing.
            shell?.Dispose();
            throw;
        }
        finally
        {
            // The pooled list is released once the wait-close task has been created from it.
            viewModels.Dispose();
        }
    }
}
