using System.Reactive.Linq;
using Singulink.Numerics;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Commands;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Unstaking: the unstake screen opened by the stake card's withdraw command, and the notice a
/// confirmed unstake or release shows, with the application's section presenter.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class UnstakeTests : ServiceTestBase
{
    [Fact]
    public async Task TheWithdrawCommandOpensTheUnstakeScreenOfThePoolsCoin()
    {
        var screen = new UnstakeScreen();
        CreateApplication(new RemoteFlags(), new ShellSectionPresenter(), screen);
        var dot = Dot();
        var pool = new ObservableValue<PoolInfo>(new PoolInfo(dot, null, 7m, 0, 1440) { PoolId = "12", StakedAmount = BigDecimal.Parse("3") });
        var stake = new StakeViewModel(pool, new ObservableValue<BigDecimal?>(BigDecimal.Parse("5")));

        Assert.True(await stake.WithdrawCommand.ExecuteAsync());

        var unstake = Assert.IsType<UnstakeRequest>(screen.Shown);
        Assert.Same(dot, unstake.Coin);
        Assert.Equal("12", unstake.PoolId);
        Assert.Equal("Unstake", unstake.Title.ToString());
    }

    [Fact]
    public async Task AConfirmedUnstakeShowsTheUnbondingNoticeWithTheAmountAndTheRoundedAmountToReceive()
    {
        var notices = new Notices();
        var application = CreateApplication(notices);
        var unstake = Assert.IsType<UnstakeRequest>(new WithdrawApiRequest(Dot(), "12").TryGetWorkflowSectionRequest(null));
        unstake.Amount = BigDecimal.Parse("4.57");
        // Amounts are rounded to the stake's decimals, and received at its swap ratio.
        unstake.Stake = new StakeGroup(1, 0.5m);
        Assert.Equal(BigDecimal.Parse("2.3"), unstake.AmountToReceive);

        // A cancelled screen shows nothing.
        Assert.False((await unstake.HandleAsync(application, null!, Optional.Get(false), null, default)).Value);
        Assert.Empty(notices.Shown);

        Assert.True((await unstake.HandleAsync(application, null!, Optional.Get(true), null, default)).Value);
        var notice = Assert.Single(notices.Shown);
        Assert.Equal("Unbonding In Progress", notice.ReplacementItemName.ToString());
        Assert.Contains("4.57", notice.ReplacementMessageResourceName.ToString());
        Assert.IsType<WalletAddressInputLinkHandler>(notice.RefreshRequest);
    }

    [Fact]
    public async Task AReleaseWithARemainderAboveOneNamesItAndOpensThePool()
    {
        var notices = new Notices();
        var application = CreateApplication(notices);
        var dot = Dot();
        var unstake = new UnstakeRequest(dot, "12")
        {
            Amount = BigDecimal.Parse("10"), IsRelease = true,
            Bids = [new BestOfferViewModel { AmountPool = BigDecimal.Parse("5"), Bid = new BidInfo { Amount = BigDecimal.Parse("4.9") } },
                new BestOfferViewModel { AmountPool = BigDecimal.Parse("2.5"), Bid = new BidInfo { Amount = BigDecimal.Parse("2.4") } }]
        };
        Assert.Equal(BigDecimal.Parse("7.5"), unstake.AmountToSend);
        Assert.Equal(BigDecimal.Parse("7.3"), unstake.AmountToReceive);

        await unstake.HandleAsync(application, null!, Optional.Get(true), null, default);

        var notice = Assert.Single(notices.Shown);
        Assert.Equal("Stake Released", notice.ReplacementItemName.ToString());
        Assert.Contains("7.5", notice.ReplacementMessageResourceName.ToString());
        Assert.Contains("2.5", notice.ReplacementMessageResourceNamePlural!.Value.ToString());
        var key = Assert.IsType<StakedCoinPoolKey>(notice.CountRequest);
        Assert.Equal((dot, "12"), (key.Coin, key.PoolId));
    }

    private sealed class RemoteFlags : IApiHandlerComponent<IDordelixApplication, BoolObservableArgs, IObservable<bool>>
    {
        public IObservable<bool> TryInvoke(BoolObservableArgs request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            Observable.Return(true);
    }

    /// <summary>The unstake screen as the user confirms it: it records the screen and answers true.</summary>
    private sealed class UnstakeScreen : IApiHandlerComponent<IDordelixApplication, UnstakeRequest, ValueTask<Optional<bool>>>
    {
        public UnstakeRequest? Shown;

        public ValueTask<Optional<bool>> TryInvoke(UnstakeRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Shown = request;
            Assert.False(request.IsDisposed);
            return new(Optional.Get(true));
        }
    }

    /// <summary>The result notices the application is asked to show.</summary>
    private sealed class Notices : IApiHandlerComponent<IDordelixApplication, SectionRequest, ValueTask<Optional<bool>>>
    {
        public readonly List<SectionRequest> Shown = new();

        public ValueTask<Optional<bool>> TryInvoke(SectionRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Shown.Add(request);
            return new(Optional.Get(true));
        }
    }

    private static DordelixApplication CreateApplication(params object[] components)
    {
        var application = new DordelixApplication();
        application.AddComponent(new CommandProvider());
        application.Components.TryAdd(new EnglishStringProvider());
        foreach (var component in components)
            Assert.True(application.Components.TryAdd(component));
        IDordelixService<IDordelixApplication>.Initialize(application);
        return application;
    }

    private static CryptoCurrency Dot() => new(new ApiNetwork("dot", "Polkadot", "", 0), "dot", "DOT", "Polkadot", 10, "", 0, default);
}
