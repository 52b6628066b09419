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
