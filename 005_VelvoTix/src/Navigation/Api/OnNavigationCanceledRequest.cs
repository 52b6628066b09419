/*
 * Void request to the navigation dispatcher that carries a navigation context, which must not be
 * null. The context is kept in a private readonly field and exposed through a read-only property.
 */
using System.Threading;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation.Api;

public readonly struct OnNavigationCanceledRequest : IVoidApiRequest<INavigationDispatcher, OnNavigationCanceledRequest>, IHasNavigationContext
{
    private readonly INavigationContext _navigationContext;
    private readonly CancellationToken _cancellationToken;

    /// <summary>
    /// The cancellation token parameter is optional and is default when the caller omits it.
    /// </summary>
    public OnNavigationCanceledRequest(INavigationContext navigationContext, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(navigationContext);
        _navigationContext = navigationContext;
        _cancellationToken = cancellationToken;
    }

    public INavigationContext NavigationContext => _navigationContext;
}
