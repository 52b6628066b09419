using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The theme of the started app (ThemeComponent, the configuration's ApplicationResourceProvider)
/// with stubs/AndroidHost switching the system's dark mode.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class ThemeComponentTests
{
    [Fact]
    public void ThemeFollowsTheSystemsDarkModeWhenTheAppIsResumed() =>
        StartedApp.Run(() =>
        {
            var application = IDordelixService<IDordelixApplication>.Instance;

            StartedApp.Host.SwitchNightMode(true);
            Assert.Same(AppTheme.Dark.AsDecorable(), application.Metadata.Get(AppMetadataKeys.Theme, null));
            StartedApp.Host.SwitchNightMode(false);
            Assert.Same(AppTheme.Light.AsDecorable(), application.Metadata.Get(AppMetadataKeys.Theme, null));
        });
}
