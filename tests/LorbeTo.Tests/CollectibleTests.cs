using VelvoTix.Extensions;
using Xunit;
using static LorbeTo.Tests.WalletApiServer;

namespace LorbeTo.Tests;

/// <summary>
/// The projects and tokens of collectibles: a project's visibility sent to the wallet API (a small
/// server on 127.0.0.1), token ownership asked and answered, and a project's submission.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class CollectibleTests
{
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
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new ProjectConfigApiHandler());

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
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new ProjectConfigApiHandler());

        var hidden = await service.TryInvoke<BalanceService, ProviderRequest3, ValueTask<bool>>(new ProviderRequest3(new ApiNetwork("ethereum", "Ethereum", "", 0), "p-42", false));
        await server;

        Assert.False(hidden);
    }

    [Fact]
    public void TokenOwnershipRequestNeedsNumericIdsOnTheSubstrateNetworksAndIsSentAsItsQuery()
    {
        var handler = new TokenApiComponent();
        var key = "";

        // A title or code that is no number, or another network, leaves the request to other handlers.
        Assert.Null(handler.GetStatus(new NamedNetworkRequest(AssetKinds.Primary, "abc", false, null!), ref key));
        Assert.Null(handler.GetStatus(new NamedNetworkRequest(AssetKinds.Primary, "12", false, "x7"), ref key));
        var other = new AddressNetwork("westend", "Westend", "westend", 3, 42);
        Assert.Null(handler.GetStatus(new NamedNetworkRequest(other, "12", false, "7"), ref key));
        Assert.NotNull(handler.GetStatus(new NamedNetworkRequest(AssetKinds.Secondary, "12", false, "7"), ref key));

        var flags = default(VelvoTix.Enums.EnumFlags<ApiFlags>);
        var query = handler.BuildTokenQuery(new NamedNetworkRequest(AssetKinds.Primary, "12", true, "7"), out _, out _, out _, ref flags);
        Assert.Equal((12L, true, (long?)7), (query.CollectionId, query.AllTokens, query.TokenId));
        Assert.Null(handler.BuildTokenQuery(new NamedNetworkRequest(AssetKinds.Primary, "12", false, null!), out _, out _, out _, ref flags).TokenId);
    }

    [Fact]
    public async Task TokenOwnershipAnswerGivesItsFlagOrFalseWithTheServersError()
    {
        var handler = new TokenApiComponent();
        var request = new NamedNetworkRequest(AssetKinds.Primary, "12", false, "7");

        var owned = await handler.ResolveOptionalFlag(null!, request, new ApiResponse3<ApiResult4<bool?>>(new ApiResult4<bool?>(true), null), null!, default);
        Assert.Equal((true, (string?)null), (owned.Value, owned.Error));

        var failed = await handler.ResolveOptionalFlag(null!, request, new ApiResponse3<ApiResult4<bool?>>(null!, [new ApiError("not found")]), null!, default);
        Assert.Equal((false, "not found"), (failed.Value, failed.Error));
    }

    [Fact]
    public async Task ProjectSubmissionCarriesTheRequestAndAnErrorAnswerGivesAnEmptyAssetMap()
    {
        var handler = new ProjectAssetsApiHandler();
        var request = new NetworkApiRequest4(AssetKinds.Primary, 42, ["a1", "a2"], [new ClaimConditionDto("follow", "@x", true)]);

        var flags = default(VelvoTix.Enums.EnumFlags<ApiFlags>);
        var submission = handler.BuildSubmission(request, out _, out _, out _, ref flags);
        Assert.Equal(42, submission.ProjectId);
        Assert.Equal(["a1", "a2"], submission.AssetIds);
        Assert.Equal(("follow", "@x", true), (submission.Conditions[0].Type, submission.Conditions[0].Value, submission.Conditions[0].IsCompleted));

        var failed = await handler.TryInvokeAsync(null!, request, new ApiResponse3<ApiResult4<ProjectAssetsApiHandler.ProjectDetails>>(null!, [new ApiError("no project")]), null!, default);
        Assert.Equal("no project", failed.Error);
        Assert.Null(failed.Model);
        Assert.Empty(failed.Mappings);
    }
}
