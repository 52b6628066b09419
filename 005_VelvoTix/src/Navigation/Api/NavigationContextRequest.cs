/*
 * Immutable request asking the navigation dispatcher for an INavigationContext. It holds the
 * target, an optional provider and id, and the navigation type and mode, each read once from the
 * primary constructor parameters.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation.Api;

public readonly struct NavigationContextRequest(object target, INavigationProvider? navigationProvider, string? navigationId, NavigationType navigationType, NavigationMode navigationMode)
    : IApiRequest<INavigationDispatcher, NavigationContextRequest, INavigationContext>, IHasNavigationTarget, IHasNavigationInfo, IHasNavigationProvider
{
    public object Target { get; } = target;

    public INavigationProvider? NavigationProvider { get; } = navigationProvider;

    public string? NavigationId { get; } = navigationId;

    public NavigationType NavigationType { get; } = navigationType;

    public NavigationMode NavigationMode { get; } = navigationMode;
}
