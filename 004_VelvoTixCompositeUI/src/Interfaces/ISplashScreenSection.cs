/*
 * Splash-screen section that has visibility and reports whether it detaches automatically.
 */
namespace VelvoTix.CompositeUI.Interfaces
{
    public interface ISplashScreenSection : IHasVisibility, IHasReadOnlyVisibility
    {
        bool IsAutoDetach { get; }
    }
}
