/*
 * Concrete navigation dispatcher; all request routing comes from ApiProviderBase.
 */
using VelvoTix.Api;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation;

public sealed class NavigationDispatcher : ApiProviderBase<INavigationDispatcher>, INavigationDispatcher
{
}
