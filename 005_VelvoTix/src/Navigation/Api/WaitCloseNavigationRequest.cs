/*
 * Wait request keyed by a navigation id that must not be null. Its shape is the same as the
 * closing and show wait requests, so only the type tells them apart.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation.Api;

public class WaitCloseNavigationRequest : IWaitNavigationApiRequest<WaitCloseNavigationRequest>
{
    public WaitCloseNavigationRequest(string navigationId)
    {
        Should.NotBeNull(navigationId);
        NavigationId = navigationId;
    }

    public string NavigationId { get; }
}
