using System.Net;
using System.Text.Json;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The setting LORBETO_WALLET_API: the started app's configuration (ConfigureBalanceService) sends
/// the wallet API's calls, and the balances jobs, to the address it names.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class WalletApiSettingTests
{
    [Fact]
    public void WalletApiCallsAndBalancesJobsGoToTheAddressTheSettingNames()
    {
        // A wallet API on this machine: the rates call and the balances job, each answered once.
        var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var prefix = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        using var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        var asked = new List<string>();
        var server = Task.Run(async () =>
        {
            for (var i = 0; i < 2; i++)
            {
                var context = await WalletApiServer.GetCallAsync(listener);
                var path = context.Request.Url!.AbsolutePath;
                asked.Add(path);
                object answer = path == "/"
                    ? new { job = new { id = "j-1" }, chains = new[] { new { type = "updated", chain = "ethereum", addresses = new[]
                        { new { address = "0x52908400098527886E0F7030069857D2E4169EE7", balances = new[] { new { id = "ethereum", balance = "2500000000000000000" } } } } } } }
                    : new { result = new { data = new[] { new { currency = "EUR", value = 0.92m } } } };
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(answer));
                context.Response.Close();
            }
        });
        Environment.SetEnvironmentVariable("LORBETO_WALLET_API", prefix);
        try
        {
            StartedApp.Run(() =>
            {
                var api = IDordelixService<BalanceService>.Instance;
                using var rates = ApiClient.GetExchangeRatesAsync(api, "USD", ["EUR"], null, default).AsTask().WaitAsync(TimeSpan.FromSeconds(20)).GetAwaiter().GetResult();
                Address address = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", AssetKinds.Ethereum, null!, null!, null!)!;
                using var balances = api.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(address)).AsTask()
                    .WaitAsync(TimeSpan.FromSeconds(20)).GetAwaiter().GetResult();

                Assert.Equal(0.92m, Assert.Single(rates.GetEntries()).Value);
                Assert.Equal(2.5m, (decimal)Assert.Single(balances).Balance);
            });
            server.Wait(TimeSpan.FromSeconds(20));
            Assert.Equal(["/fdf58915-fa04-4cfe-84e2-574618f714a8", "/"], asked);
        }
        finally
        {
            Environment.SetEnvironmentVariable("LORBETO_WALLET_API", null);
        }
    }

    [Fact]
    public void WalletApiCallsCarryTheAndroidPlatformAndItsVersions()
    {
        using var listener = WalletApiServer.StartListener(out var prefix);
        var server = Task.Run(async () =>
        {
            var context = await WalletApiServer.GetCallAsync(listener);
            var headers = context.Request.Headers;
            await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result = new { data = Array.Empty<object>() } }));
            context.Response.Close();
            return (headers["X-Wallet-Platform"], headers["X-Wallet-Version"], headers["X-Wallet-OS-Version"], context.Request.UserAgent);
        });
        Environment.SetEnvironmentVariable("LORBETO_WALLET_API", prefix);
        try
        {
            StartedApp.Run(() =>
                ApiClient.GetExchangeRatesAsync(IDordelixService<BalanceService>.Instance, "USD", ["EUR"], null, default).AsTask().WaitAsync(TimeSpan.FromSeconds(20)).GetAwaiter().GetResult().Dispose());

            Assert.Equal(("android", "1.0", "16", "LorbeTo/1.0 (android)"), server.WaitAsync(TimeSpan.FromSeconds(20)).GetAwaiter().GetResult());
        }
        finally
        {
            Environment.SetEnvironmentVariable("LORBETO_WALLET_API", null);
        }
    }
}
