using System;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Application-level requests (config, deep links) invoked on the services the app configures
/// (AppConfigurationExtensions), with the components it adds to them; the wallet API is a small
/// server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class InfraBR3Tests
{
    private static BalanceService CreateService(params object[] components)
    {
        var service = new ApiServiceOwner();
        foreach (var component in components)
            Assert.True(service.Components.TryAdd(component));
        return service;
    }

    /// <summary>
    /// A wallet API on this machine answering one call: the call's path and "params" go to answer,
    /// which gives the "data" of the reply (or null to fail the call with 500).
    /// </summary>
    private static (string Prefix, Task Server, HttpListener Listener) StartWalletApi(Func<string, JsonElement, object?> answer)
    {
        var listener = new HttpListener();
        var port = Random.Shared.Next(20000, 60000);
        var prefix = $"http://127.0.0.1:{port}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
            var data = answer(context.Request.Url!.AbsolutePath, body.RootElement.GetProperty("params"));
            if (data == null)
                context.Response.StatusCode = 500;
            else
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result = new { data } }));
            context.Response.Close();
        });
        return (prefix, server, listener);
    }

    [Fact]
    public async Task ProjectVisibilityIsSentForTheNetworkAndTheServersAnswerRead()
    {
        string? asked = null;
        var (prefix, server, listener) = StartWalletApi((path, body) =>
        {
            asked = $"{path} {body.GetProperty("blockchain").GetString()} {body.GetProperty("projectId").GetString()} {body.GetProperty("hide").GetBoolean()}";
            return true;
        });
        using var _ = listener;
        var service = CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new ProjectConfigApiHandler());

        var hidden = await service.TryInvoke<BalanceService, ProviderRequest3, ValueTask<bool>>(new ProviderRequest3(new ApiNetwork("ethereum", "Ethereum", "", 0), "p-42", true));
        await server;

        Assert.True(hidden);
        Assert.Equal("/4ecd8d99-227a-49ab-a022-bb46fd6ff74e ethereum p-42 True", asked);
    }

    [Fact]
    public async Task AFailedProjectVisibilityCallIsIgnoredAndAnswersFalse()
    {
        var (prefix, server, listener) = StartWalletApi((_, _) => null);
        using var _ = listener;
        var service = CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new ProjectConfigApiHandler());

        var hidden = await service.TryInvoke<BalanceService, ProviderRequest3, ValueTask<bool>>(new ProviderRequest3(new ApiNetwork("ethereum", "Ethereum", "", 0), "p-42", false));
        await server;

        Assert.False(hidden);
    }
}
