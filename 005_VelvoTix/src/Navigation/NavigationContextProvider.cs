/*
 * Answers NavigationContextRequest by building a new NavigationContext from the request's fields
 * and the call's metadata.
 */
using System.Threading;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation;

public sealed class NavigationContextProvider : IHasPriority, IApiHandlerComponent<INavigationDispatcher, NavigationContextRequest, INavigationContext>
{
    #region Implementation of interfaces

    public int Priority { get; }

    /// <summary>
    /// The ! operators only silence nullable warnings; a null provider, id, type or mode still
    /// fails NavigationContext's checks.
    /// </summary>
    public INavigationContext TryInvoke(NavigationContextRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        new NavigationContext(request.Target, request.NavigationProvider!, request.NavigationId!, request.NavigationType!, request.NavigationMode!, metadata);
    
    #endregion
}
