using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

/// <summary>
/// Jobs of the model files brought into the build in round 3.
/// </summary>
public class ModelsR3Tests
{
    [Fact]
    public async Task ReceiveOnAWatchOnlyWalletAsksForConfirmationAndOpensOnlyWhenConfirmed()
    {
        var application = new DordelixApplication();
        var presenter = new ConfirmPresenter { Answer = false };
        application.AddComponent(presenter);

        // A wallet with keys opens without a prompt.
        var wallet = new Wallet("keys");
        Assert.True(await new WatchOnlyOpenCondition(wallet).CanOpenAsync(application, null, default));
        Assert.Equal(0, presenter.Asked);

        // A watch-only wallet asks first: refused, it stays closed; confirmed, it opens.
        var watchOnly = new Wallet("watch");
        watchOnly.Metadata.Set(AppMetadataKeys.WatchOnly, true, null);
        Assert.False(await new WatchOnlyOpenCondition(watchOnly).CanOpenAsync(application, null, default));
        presenter.Answer = true;
        Assert.True(await new WatchOnlyOpenCondition(watchOnly).CanOpenAsync(application, null, default));
        Assert.Equal(2, presenter.Asked);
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

    private sealed class ConfirmPresenter : IApiHandlerComponent<IDordelixApplication, ShowConfirmRequest, ValueTask<bool?>>
    {
        public bool? Answer;
        public int Asked;

        public ValueTask<bool?> TryInvoke(ShowConfirmRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Asked++;
            return new ValueTask<bool?>(Answer);
        }
    }
}
