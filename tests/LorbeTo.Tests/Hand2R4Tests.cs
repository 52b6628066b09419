using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LorbeTo.Native;
using Sentry;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The handlers of round 4's hand2 group, on the services AppConfigurationExtensions gives them.
/// </summary>
public sealed class Hand2R4Tests
{
    [Fact]
    public async Task DiagnosticsTagsTheRunningSentryWithTheDeviceOnTheApplication()
    {
        // The application as ConfigureApplicationServices holds DiagnosticsApiHandler2.
        var application = new DordelixApplication();
        Assert.True(application.Components.TryAdd(new DiagnosticsApiHandler2()));
        // Sentry runs with a DSN on this machine that nothing is sent to.
        using (SentrySdk.Init(options => options.Dsn = "http://key@127.0.0.1:1/1"))
        {
            await application.TryInvoke<IDordelixApplication, ApiTextRequest, ValueTask<string>>(new ApiTextRequest());
            IReadOnlyDictionary<string, string>? tags = null;
            SentrySdk.ConfigureScope(scope => tags = new Dictionary<string, string>(scope.Tags));

            Assert.Equal($"{Android.OS.Build.Model}/{Android.OS.Build.Device}", tags!["platform_hardware"]);
            Assert.Equal($"{Android.OS.Build.VERSION.SdkInt}/{(int)Android.OS.Build.VERSION.SdkInt}", tags["platform_info"]);
            Assert.Equal(NativeCoreUtils.IsWifiConnected.ToString(), tags["online"]);
        }
    }
}
