/*
 * Wait request keyed by a navigation id that must not be null. Its shape is the same as the close
 * and show wait requests, so only the type tells them apart.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation.Api;

public class WaitClosingNavigationRequest : IWaitNavigationApiRequest<WaitClosingNavigationRequest>
{
    public WaitClosingNavigationRequest(string navigationId)
    {
        Should.NotBeNull(navigationId);
        NavigationId = navigationId;
    }

    public string NavigationId { get; }
}
