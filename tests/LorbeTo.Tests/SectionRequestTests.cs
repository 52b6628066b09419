using VelvoTix.Commands;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.ViewModels;
using VelvoTix.ViewModels.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The app's section requests opened through the composite UI's presenter. They set the
/// process-wide services, so they run with the composite UI tests, one at a time.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public class SectionRequestTests
{
    [Fact]
    public async Task WaitOverlayOpensAModalShellThroughThePresenter()
    {
        IDordelixService<IViewModelManager>.Initialize(new ViewModelManager());
        var dispatcher = new NavigationDispatcher();
        IDordelixService<INavigationDispatcher>.Initialize(dispatcher);
        var navigation = new ShellNavigation();
        dispatcher.Components.TryAdd(navigation);
        var app = CompositeUiTests.ConfigureApplication();
        app.Components.TryAdd(new CommandProvider());
        app.Components.TryAdd(new ShellSectionPresenter());

        using var overlay = WaitOverlayRequest.Show("Loading", 0, default);

        var shell = await navigation.Shown.Task.WaitAsync(TimeSpan.FromSeconds(5));
        var request = Assert.IsType<WaitOverlayRequest>(((IMetadataOwner<IMetadataContext>)shell).Metadata.Get(CompositeUIMetadata.SectionRequest, null));
        Assert.Same(overlay, request);
        Assert.Equal("Loading", request.GetMessage().ToString());
        Assert.True(navigation.Modal);
        navigation.Closed.SetResult();
    }
}
