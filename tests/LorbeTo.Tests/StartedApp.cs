using System.Text.Json;
using LorbeTo.Shell.Platforms.Android;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.Reflection.Interfaces;
using VelvoTix.Views.Interfaces;

namespace LorbeTo.Tests;

/// <summary>
/// The app started as Android starts it (see StartTests), with a reflection manager, navigation
/// dispatcher and view manager of its own, for a check that runs against it; Android's part is
/// done by one host (stubs/AndroidHost), which starts the launcher activity once the app is started.
/// </summary>
internal static class StartedApp
{
    internal static readonly AndroidHost.Host Host = new(TextWriter.Null);

    /// <summary>The launcher activity of the app started last.</summary>
    internal static AndroidHost.StandInActivity Launcher { get; private set; } = null!;

    /// <summary>Starts the app and runs the check against it.</summary>
    internal static void Run(Action check) =>
        RunAsync(_ =>
        {
            check();
            return Task.CompletedTask;
        }).GetAwaiter().GetResult();

    /// <summary>
    /// Starts the app with the setting LORBETO_WALLET_API naming a wallet API on this machine, which
    /// answers each call with what reply gives for its path and JSON body (the remote configuration
    /// with the given one, else a current one), and awaits the check.
    /// </summary>
    internal static async Task RunWithWalletApiAsync(Func<string, JsonElement, object> reply, Func<IDordelixApplication, Task> check, JsonElement? configuration = null)
    {
        using var listener = WalletApiServer.StartServer(reply, out var prefix, configuration);
        Environment.SetEnvironmentVariable("LORBETO_WALLET_API", prefix);
        try
        {
            await RunAsync(application => check(application).WaitAsync(TimeSpan.FromSeconds(20)));
        }
        finally
        {
            Environment.SetEnvironmentVariable("LORBETO_WALLET_API", null);
        }
    }

    /// <summary>
    /// Starts the app and awaits the check against its application; the reflection manager the
    /// other tests register their members in comes back once the check ends.
    /// </summary>
    internal static async Task RunAsync(Func<IDordelixApplication, Task> check)
    {
        var reflectionManager = IDordelixService<IReflectionManager>.Optional;
        IDordelixService<IReflectionManager>.Initialize(null);
        IDordelixService<INavigationDispatcher>.Initialize(null);
        IDordelixService<IViewManager>.Initialize(null);
        try
        {
            var bootstrapper = new NativeBootstrapper();
            bootstrapper.Start();
            bootstrapper.InitializationTask.GetAwaiter().GetResult();
            // The launcher activity shows the main view model and activates the app, as on a device.
            Launcher = Host.Launch();
            await check(IDordelixService<IDordelixApplication>.Instance);
        }
        finally
        {
            IDordelixService<IReflectionManager>.Initialize(reflectionManager);
        }
    }
}
