using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The UI jobs of the framework core: commands, busy tokens, validation, navigation, view models.
/// </summary>
public class FrameworkUiTests
{
    [Fact]
    public async Task NavigationEventsReachTheTargetAndEndItsShowWait()
    {
        INavigationDispatcher dispatcher = new NavigationDispatcher();
        dispatcher.AddComponent(new NavigationTargetDispatcher());
        dispatcher.AddComponent(new NavigationCallbackManager());
        var target = new NavigationTarget();
        var context = new NavigationContext(target, new NavigationProvider(), "nav-1", NavigationType.Page, NavigationMode.New);

        dispatcher.TryInvoke(new OnNavigatingRequest(context));
        var shown = dispatcher.TryInvoke<INavigationDispatcher, WaitShowNavigationRequest, Task?>(new WaitShowNavigationRequest("nav-1"));
        Assert.NotNull(shown);
        Assert.False(shown.IsCompleted);

        dispatcher.TryInvoke(new OnNavigatedRequest(context));
        await shown.WaitAsync(TimeSpan.FromSeconds(5));
        Assert.Equal(["NavigatingTo", "NavigatedTo"], target.Events);
    }

    private sealed class NavigationProvider : INavigationProvider
    {
        public string Id => "test";
    }

    private sealed class NavigationTarget : IHasNavigatingHandler, IHasNavigatedHandler
    {
        public List<string> Events { get; } = new();

        public void OnNavigatingFrom(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? toTarget, IReadOnlyMetadataContext? metadata) =>
            Events.Add("NavigatingFrom");

        public void OnNavigatingTo(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? fromTarget, IReadOnlyMetadataContext? metadata) =>
            Events.Add("NavigatingTo");

        public void OnNavigatedFrom(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? toTarget, IReadOnlyMetadataContext? metadata) =>
            Events.Add("NavigatedFrom");

        public void OnNavigatedTo(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? fromTarget, IReadOnlyMetadataContext? metadata) =>
            Events.Add("NavigatedTo");
    }
}
