using System.Net;
using System.Text;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Logging;
using VelvoTix.Logging.Api;
using VelvoTix.Logging.Interfaces;
using VelvoTix.Metadata.Interfaces;
using Xunit;
using static LorbeTo.Tests.WalletApiServer;

namespace LorbeTo.Tests;

/// <summary>
/// The app's API service (ApiOwner = BalanceService), with its components added as
/// AppConfigurationExtensions.ConfigureBalanceService adds them: the wallet API's and the GraphQL APIs'
/// addresses, the HTTP calls with their headers, the sign-in token they carry and their log.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class ApiTests
{
    internal static BalanceService CreateService(params object[] components)
    {
        var service = new ApiServiceOwner();
        foreach (var component in components)
            Assert.True(service.Components.TryAdd(component));
        return service;
    }

    [Fact]
    public async Task WalletApiEndpointAnswersItsBaseAddressAndRefusesOtherApis()
    {
        // The configuration adds it as WalletApiEndpointComponent("https://wallet-api.example", 0).
        var service = CreateService(new BaseUrlApiHandler("https://wallet-api.example", 0));

        Assert.Equal("https://wallet-api.example", await service.TryInvoke(new GraphQlRequest(ApiStatus.Default)));
        Assert.Equal("http://127.0.0.1:1", await service.TryInvoke(new GraphQlRequest(ApiStatus.Default, "http://127.0.0.1:1")));
        // A request for another API is not the wallet endpoint's: no address comes back.
        Assert.Null(await service.TryInvoke(new GraphQlRequest(ApiStatus.Graphql)));
    }

    [Fact]
    public async Task GraphQlEndpointOfAnAppIsBuiltOnTheGraphQlBaseAddressWithoutHidingTheWalletApis()
    {
        var service = ApiTests.CreateService(new BaseUrlApiHandler("http://127.0.0.1:8080", 0), new BaseUrlApiHandler("http://127.0.0.1:8081", 0, ApiStatus.Get),
            new GraphQlEndpointHandler());

        var beam = await service.TryInvoke(new GraphQlRequest(ApiStatus.Graphql, null, new GraphQlAuthConfiguration("beam")), null, default);
        var root = await service.TryInvoke(new GraphQlRequest(ApiStatus.Graphql, null, new GraphQlAuthConfiguration("/")), null, default);
        var wallet = await service.TryInvoke(new GraphQlRequest(ApiStatus.Default), null, default);

        Assert.Equal("http://127.0.0.1:8081/graphql/beam", beam);
        Assert.Equal("http://127.0.0.1:8081/graphql", root);
        Assert.Equal("http://127.0.0.1:8080", wallet);
    }

    [Fact]
    public async Task HttpCallIsSentWithItsHeadersAndBodyAndAnswered()
    {
        using var listener = new HttpListener();
        var port = Random.Shared.Next(20000, 60000);
        var prefix = $"http://127.0.0.1:{port}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var reader = new System.IO.StreamReader(context.Request.InputStream);
            var text = $"{context.Request.HttpMethod} {context.Request.Url!.AbsolutePath} {context.Request.Headers["X-Wallet-Id"]} {await reader.ReadToEndAsync()}";
            var bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = 201;
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        });
        var service = CreateService(new LorbeTo.Net.HttpRequestHandler(10000));
        var request = new ApiRequest5(prefix + "v1/balances", RequestMethod.Post, "{\"a\":1}", default(EnumFlags<ApiFlags>));
        request.SetHeader("X-Wallet-Id", "w1");

        using var response = await service.TryInvoke(request);
        await server;

        Assert.Equal(201, response.HttpCode);
        Assert.Equal(request.Id, response.Id);
        Assert.Equal("POST /v1/balances w1 {\"a\":1}", Encoding.UTF8.GetString(response.Body));
    }

    [Fact]
    public async Task WalletApiCallsCarryTheStoredSignInToken()
    {
        // The security service as ConfigureSecurity makes it keeps the sign-in's token ("oak"), its
        // named secrets kept by the storage service of ConfigureStorage.
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var previousStorage = IDordelixService<HandlerTarget>.Optional;
        var previousSecurity = IDordelixService<CommandHost>.Optional;
        var previousSerializer = IDordelixService<VelvoTix.Serialization.Interfaces.ISerializer>.Optional;
        var storage = new StorageServiceOwner();
        Assert.True(storage.Components.TryAdd(new SqliteApiHandler(System.IO.Directory.CreateTempSubdirectory("lorbeto-auth-").FullName)));
        var security = new SecurityServiceOwner();
        Assert.True(security.Components.TryAdd(new ApiProviderDecorator()));
        Assert.True(security.Components.TryAdd(new SecurityKeyStore()));
        Assert.True(security.Components.TryAdd(new EncryptedStorageHandler(17)));
        Assert.True(security.Components.TryAdd(new DefaultApiHandler()));
        var serializer = new VelvoTix.Serialization.Serializer();
        Assert.True(serializer.Components.TryAdd(new ProtobufSerializerComponent()));
        IDordelixService<HandlerTarget>.Initialize(storage);
        IDordelixService<CommandHost>.Initialize(security);
        IDordelixService<VelvoTix.Serialization.Interfaces.ISerializer>.Initialize(serializer);
        try
        {
            Assert.True(await ApiClient.TrySetAsync(security, "oak", (EnumFlags<AccountType>)AccountType.Persistent,
                VelvoTix.Common.Disposable.ToDisposable(new ApiHandle("Bearer token-1", null)), null, default));
            using var listener = new HttpListener();
            var prefix = $"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            var server = Task.Run(async () =>
            {
                var context = await listener.GetContextAsync();
                var bytes = System.Text.Encoding.UTF8.GetBytes(context.Request.Headers["Authorization"] ?? "none");
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            });
            // The API service with the HTTP sender and the sign-in decorator ConfigureBalanceService gives it.
            var service = new ApiServiceOwner();
            Assert.True(service.Components.TryAdd(new AuthApiHandler()));
            Assert.True(service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000)));

            using var response = await service.TryInvoke(new ApiRequest5(prefix + "balances", RequestMethod.Post, "{}", default(EnumFlags<ApiFlags>)));
            await server;

            Assert.Equal("Bearer token-1", System.Text.Encoding.UTF8.GetString(response.Body));
        }
        finally
        {
            IDordelixService<HandlerTarget>.Initialize(previousStorage);
            IDordelixService<CommandHost>.Initialize(previousSecurity);
            IDordelixService<VelvoTix.Serialization.Interfaces.ISerializer>.Initialize(previousSerializer);
        }
    }

    /// <summary>The log the app writes to, kept in memory.</summary>
    private sealed class LogLines : IApiHandlerComponent<ILogger, IsLogEnabledRequest, bool?>, IApiHandlerComponent<ILogger, LogRequest, Unit>
    {
        public readonly System.Collections.Concurrent.ConcurrentQueue<string> Lines = new();

        public bool? TryInvoke(IsLogEnabledRequest request, ILogger owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => true;

        public Unit TryInvoke(LogRequest request, ILogger owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Lines.Enqueue(request.Message);
            return default;
        }
    }

    [Fact]
    public async Task HttpCallOfTheApiServiceIsLoggedWithItsSecretHeadersMasked()
    {
        using var listener = StartWalletApi(_ => new { ok = true }, out var prefix);
        var api = new ApiServiceOwner();
        foreach (var component in new object[] { new LorbeTo.Net.HttpRequestHandler(10000), new HttpLoggingDecorator() })
            Assert.True(api.Components.TryAdd(component));
        var previous = IDordelixService<ILogger>.Optional;
        var logger = new Logger();
        var log = new LogLines();
        Assert.True(logger.Components.TryAdd(log));
        IDordelixService<ILogger>.Initialize(logger);
        try
        {
            var request = new ApiRequest5(prefix + "x", RequestMethod.Post, "{\"params\":{\"a\":1}}", default);
            request.SetHeader("Authorization", "Bearer s3cret");
            request.SetHeader("X-Wallet", "w1");
            using var response = await api.TryInvoke<BalanceService, ApiRequest5, ValueTask<ApiResponse>>(request);

            var lines = log.Lines.ToArray();
            Assert.Contains(lines, line => line.Contains("Authorization - ***") && line.Contains("X-Wallet - w1"));
            Assert.DoesNotContain(lines, line => line.Contains("s3cret"));
            Assert.Contains(lines, line => line == $"HTTP:{request.Id} - {{\"params\":{{\"a\":1}}}}");
            Assert.Contains(lines, line => line.Contains("\"ok\":true"));
        }
        finally
        {
            IDordelixService<ILogger>.Initialize(previous);
        }
    }
}
