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
/// dispatcher and view manager of its own, for a check that runs against it.
/// </summary>
internal static class StartedApp
{
    /// <summary>Starts the app and runs the check against it.</summary>
    internal static void Run(Action check) =>
        RunAsync(_ =>
        {
            check();
            return Task.CompletedTask;
        }).GetAwaiter().GetResult();

    /// <summary>
    /// Starts the app with the setting LORBETO_WALLET_API naming a wallet API on this machine, which
    /// answers each call with what reply gives for its path and JSON body, and awaits the check.
    /// </summary>
    internal static async Task RunWithWalletApiAsync(Func<string, JsonElement, object> reply, Func<IDordelixApplication, Task> check)
    {
        using var listener = WalletApiServer.StartServer(reply, out var prefix);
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
            await check(IDordelixService<IDordelixApplication>.Instance);
        }
        finally
        {
            IDordelixService<IReflectionManager>.Initialize(reflectionManager);
        }
    }
}
