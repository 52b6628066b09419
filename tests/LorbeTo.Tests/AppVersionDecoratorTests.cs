using Android.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The app's version on the started app (AppVersionDecorator over ApplicationEnvironment).
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class AppVersionDecoratorTests
{
    [Fact]
    public void AndroidIsAskedForTheAppsVersionOnce()
    {
        var asked = HostRequests.AppVersionAsked;

        StartedApp.Run(() =>
        {
            var application = IDordelixService<IDordelixApplication>.Instance;
            Assert.Equal(["1.0", "1.0"], new[] { application.AppVersion(), application.AppVersion() });
        });

        Assert.Equal(asked + 1, HostRequests.AppVersionAsked);
    }
}
