using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Interfaces;

namespace LorbeTo.Tests;

/// <summary>
/// The navigation dispatcher's part in showing a shell: it keeps the shell shown and whether it was
/// shown modal, and ends the wait for its close once the test sets Closed.
/// </summary>
internal sealed class ShellNavigation : IApiHandlerComponent<INavigationDispatcher, ShowShellRequest, PooledReadOnlyList<NavigationResult>>,
    IApiHandlerComponent<INavigationDispatcher, WaitCloseNavigationRequest, Task?>
{
    public readonly TaskCompletionSource<IShell> Shown = new();
    public readonly TaskCompletionSource Closed = new();
    public bool Modal;

    public PooledReadOnlyList<NavigationResult> TryInvoke(ShowShellRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        Modal = metadata.Get(NavigationMetadata.Modal, false);
        Shown.TrySetResult(request.Shell);
        return PooledReadOnlyList.Get(new NavigationResult("shell", request.Shell));
    }

    public Task? TryInvoke(WaitCloseNavigationRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        Closed.Task;
}
