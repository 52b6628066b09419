using System.Reactive.Linq;
using Android.Views;
using LorbeTo.Localization;
using Singulink.Numerics;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Busy;
using VelvoTix.Collections;
using VelvoTix.Commands;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The app's screens through their view models, their open conditions and the commands they run.
/// They share the application service, so they run one at a time with the other tests that set it.
/// </summary>
[Collection(nameof(ModelsLocalizationTests))]
public class ScreenTests
{
    [Fact]
    public async Task RewardsAreShownForAPoolAndTheirCommandsOpenTheTooltips()
    {
        var application = new DordelixApplication();
        application.Components.TryAdd(new EnglishStringProvider());
        application.AddComponent(new CommandProvider());
        var tooltips = new TooltipSections();
        application.Components.TryAdd(tooltips);
        IDordelixService<IDordelixApplication>.Initialize(application);
        var rewards = new RewardsViewModel();
        Assert.Equal(SectionVisibility.Hidden, rewards.Visibility);

        // 700 of 1440 minutes into the epoch: 24 hours, half way.
        rewards.PoolInfo = new PoolInfo(new Currency("DOT", "Polkadot", 2, "DOT"), BigDecimal.Parse("12.5"), 7.25m, 700, 1440);

        Assert.Equal(SectionVisibility.Visible, rewards.Visibility);
        Assert.Equal(24, rewards.RewardsHours);
        Assert.Equal(50, rewards.NextRewardsPercent);
        Assert.Equal("Last Rewards (24h)", rewards.LastRewardsTitle);
        Assert.Contains("12.50", rewards.LastRewards);
        Assert.NotNull(rewards.RewardRate);

        Assert.True(await rewards.LastRewardsCommand.ExecuteAsync());
        Assert.Equal("The total amount of DOT rewards received in the last 24 hours.", Assert.Single(tooltips.Opened).GetText().ToString());
        Assert.True(await rewards.RewardsCommand.ExecuteAsync());
        Assert.Equal(I18n.RewardRatePoolTooltip, tooltips.Opened[1].GetText());

        // The next rewards follow the pool: 740 minutes to go, then, in the pool's next state, 60.
        Assert.Equal("12 hours", rewards.NextRewards);
        rewards.PoolInfo = new PoolInfo(new Currency("DOT", "Polkadot", 2, "DOT"), BigDecimal.Parse("12.5"), 7.25m, 1380, 1440);
        Assert.Equal("one hour", rewards.NextRewards);
    }

    [Fact]
    public async Task TheStakingOverviewStakesNowOnlyWithAnAmountAndShowsThePoolsRewards()
    {
        var application = new DordelixApplication();
        application.AddComponent(new CommandProvider());
        application.Components.TryAdd(new EnglishStringProvider());
        application.Components.TryAdd(new RemoteFlags { Values = { [BoolObservableSource.StakingStakeEnabled] = true } });
        var sections = new MainSections();
        application.Components.TryAdd(sections);
        IDordelixService<IDordelixApplication>.Initialize(application);
        var token = new Currency("DOT", "Polkadot", 2, "DOT");
        var pool = new ObservableValue<PoolInfo?>(null);
        var available = new ObservableValue<BigDecimal?>(null);
        var staking = new StakingViewModel(pool, available);
        Assert.False(staking.IsActive);
        Assert.Null(staking.LastRewards);

        pool.Value = new PoolInfo(token, BigDecimal.Parse("12.5"), 7.25m, 700, 1440) { PoolId = "12", StakedAmount = BigDecimal.Parse("3") };
        Assert.True(staking.IsActive);
        Assert.Equal("Polkadot", staking.Name);
        Assert.Contains("3.00", staking.Staked);
        Assert.Contains("12.50", staking.LastRewards);
        Assert.Equal(50, staking.NextRewardsPercent);
        Assert.False(staking.CanStakeNow);

        available.Value = BigDecimal.Parse("4");
        Assert.Contains("4.00", staking.AvailableToStake);
        Assert.True(staking.CanStakeNow);
        Assert.False(staking.TeleportingEnabled);

        Assert.True(await staking.ViewPoolsCommand.ExecuteAsync());
        Assert.Equal("staking", Assert.Single(sections.Opened));
    }

    [Fact]
    public void AStakeIsRefusedWithoutAnAmountAvailableOrRoomInAnOpenPool()
    {
        var application = new DordelixApplication();
        application.AddComponent(new CommandProvider());
        application.Components.TryAdd(new EnglishStringProvider());
        var flags = new RemoteFlags { Values = { [BoolObservableSource.StakingStakeEnabled] = true, [BoolObservableSource.StakingOfferEnabled] = true } };
        application.Components.TryAdd(flags);
        IDordelixService<IDordelixApplication>.Initialize(application);
        var token = new Currency("DOT", "Polkadot", 2, "DOT");
        var pool = new ObservableValue<PoolInfo>(new PoolInfo(token, null, 7m, 0, 1440)
        {
            PoolId = "12", StakedAmount = BigDecimal.Parse("3"), FreeCapacity = BigDecimal.Parse("100"), Status = PoolStatusValue.Open
        });
        var available = new ObservableValue<BigDecimal?>(BigDecimal.Zero);
        var stake = new StakeViewModel(pool, available);

        // Nothing to stake: refused, and so is an offer.
        Assert.True(stake.StakeEnabled);
        Assert.False(stake.CanStake);
        Assert.False(stake.CanOffer);

        available.Value = BigDecimal.Parse("5");
        Assert.True(stake.CanStake);
        Assert.True(stake.CanOffer);
        Assert.False(stake.CanWithdraw);

        // A full pool refuses the stake but still takes an offer; a blocked one takes offers only.
        pool.Value = new PoolInfo(token, null, 7m, 0, 1440) { PoolId = "12", StakedAmount = BigDecimal.Parse("3"), FreeCapacity = BigDecimal.Zero };
        Assert.False(stake.CanStake);
        Assert.True(stake.CanOffer);
        pool.Value = new PoolInfo(token, null, 7m, 0, 1440) { PoolId = "12", Status = PoolStatusValue.Blocked };
        Assert.False(stake.CanStake);
        Assert.True(stake.CanOffer);
        // Nothing staked in it: the card is hidden.
        Assert.Equal(VelvoTix.CompositeUI.Enums.SectionVisibility.Hidden, stake.Visibility);
    }

    [Fact]
    public void TheFeeSectionListsTheFuelTanksBestFirstAndPicksTheBestUnlessTheNoTankOptionIsChosen()
    {
        var application = new DordelixApplication();
        application.AddComponent(new CommandProvider());
        application.Components.TryAdd(new EnglishStringProvider());
        IDordelixService<IDordelixApplication>.Initialize(application);
        var section = new FuelTankSection(new RateObserver());
        var fee = new FuelTankFee(BigDecimal.Parse("2"), new Currency("ENJ", "Enjin", 2, "ENJ"));
        var rates = new Result { FeeSpeeds = [new FeeSpeed(1, "Half", 0.5m), new FeeSpeed(2, "Full", 1m)], FuelTank = fee };

        section.UpdateFuelTankRates(rates);
        Assert.True(section.Visibility);
        Assert.Equal(new[] { "Do not use Fuel Tank", "Full", "Half" }, section.Items.Select(i => i.Name));
        Assert.Equal("Full", section.Value!.Name);
        Assert.True(section.HasFuelTank);
        Assert.Contains("0.00", section.Value.Fee);
        Assert.Contains("2.00", section.Value.OriginalFee);

        // The no-tank option, once chosen, stays chosen when the rates come again.
        section.Value = section.Items[0];
        Assert.False(section.HasFuelTank);
        section.UpdateFuelTankRates(rates);
        Assert.True(section.Value!.IsEmpty);

        section.UpdateFuelTankRates(new Result());
        Assert.False(section.Visibility);
        Assert.Null(section.Value);
    }

    [Fact]
    public async Task TheWalletListShowsEachWalletLoadingOnlyWhileItsOwnWorkRuns()
    {
        var application = new DordelixApplication();
        application.AddComponent(new CommandProvider());
        application.Components.TryAdd(new EnglishStringProvider());
        var tooltips = new Tooltips();
        application.Components.TryAdd(tooltips);
        IDordelixService<IDordelixApplication>.Initialize(application);
        var main = new Wallet("1");
        main.Metadata.Set(AppMetadataKeys.WalletName, "Main", null);
        var savings = new Wallet("2");
        var busyManager = BusyManager.CreateDefault();
        var busySection = new BusyTokensAwareSection();
        busyManager.AddComponent(busySection);
        var mainDescriptor = new WalletDescriptor(main);
        var sections = new[] { new WalletSection(mainDescriptor, busySection), new WalletSection(new WalletDescriptor(savings), busySection) };

        Assert.Equal(new[] { "Main", "2" }, sections.Select(s => s.Name.ToString()));
        Assert.All(sections, s => Assert.False(s.IsLoading));

        var work = busyManager.TryBeginBusy(new WalletBusyMessage(savings))!;
        Assert.False(sections[0].IsLoading);
        Assert.True(sections[1].IsLoading);
        work.Dispose();
        Assert.False(sections[1].IsLoading);

        // A coin of the main wallet failed to load: only its section shows the error.
        mainDescriptor.Coins.Add(new CoinSource(new Currency("DOT", "Polkadot", 2, "DOT"), true));
        Assert.True(sections[0].HasErrors);
        Assert.False(sections[1].HasErrors);
        // Its error mark opens the tooltip that tells the balance could not be loaded.
        Assert.True(await sections[0].ErrorTooltipCommand.ExecuteAsync());
        Assert.Equal(LorbeTo.Localization.I18n.BalanceLoadingError.ToString(), Assert.Single(tooltips.Opened));
    }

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
    public async Task DAppPageRequestIsAnsweredToThePageByItsId()
    {
        var application = new DordelixApplication();
        IDordelixService<IDordelixApplication>.Initialize(application);
        var page = new Web3ViewModel(new View(null));
        var network = new AddressNetwork("substrate", "Substrate", "", 0, 42);
        var address = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), network, null!, null)!;
        var received = new List<IWeb3Request>();
        var answered = new List<string>();
        page.Request += (_, request) => received.Add(request);
        page.ResponseSent += (_, id) => answered.Add(id);
        page.Address = address;

        // The view reports no page address, so a request it cannot attribute to a page is dropped.
        page.OnRequest("{\"id\":6,\"method\":\"eth_accounts\"}");
        Assert.Empty(received);

        var pageRequest = new ProviderRequest5(page, address, "{\"id\":7,\"method\":\"eth_chainId\"}", "DApp", "https://dapp.example");
        Assert.Same(address, await pageRequest.ResolveAddressAsync(null, null, default));
        Assert.Same(page, pageRequest.GetSource());
        await pageRequest.GetSource().SendResponseAsync(pageRequest, 7, "eth_chainId", "0x1", default);
        await pageRequest.GetSource().CancelResponseAsync(pageRequest, 8, "eth_sign", new OperationCanceledException(), default);
        Assert.Equal(new[] { "7", "8" }, answered);
    }

    [Fact]
    public async Task SectionCommandBuildsItsRequestFromTheParameterAndHandsOnOnlyAResultTheSectionGave()
    {
        var application = new DordelixApplication();
        application.AddComponent(new CommandProvider());
        application.Components.TryAdd(new EnglishStringProvider());
        var tooltips = new TooltipSections { GivesResult = false };
        application.Components.TryAdd(tooltips);
        IDordelixService<IDordelixApplication>.Initialize(application);
        var results = 0;
        var command = new RewardsViewModel().Command<Unit>(parameter => new CompositeCommandRequest((string)parameter!, null), _ => results++).ToCommand();

        await command.ExecuteAsync("closed");
        Assert.Equal(0, results);
        tooltips.GivesResult = true;
        await command.ExecuteAsync("answered");
        Assert.Equal(1, results);
        Assert.Equal(new[] { "closed", "answered" }, tooltips.Opened.Select(r => r.GetText().ToString()));
    }

    [Fact]
    public async Task CommandRunsTheCommandsResolvedForItsParameterAndReportsItsFixedResult()
    {
        CompositeUiTests.ConfigureApplication();
        var ran = new List<object?>();
        var done = new TaskCompletionSource();
        ICompositeCommand Step(bool last)
        {
            var step = new CompositeCommand();
            step.AddComponent(new DelegateCommandExecutor<object?>(new Action<object?, IReadOnlyMetadataContext>((parameter, _) =>
            {
                ran.Add(parameter);
                if (last)
                    done.SetResult();
            }), null, true));
            return step;
        }

        var command = new CompositeCommand();
        command.AddComponent(new CommandExecutionHandler(true, (parameter, _, _) =>
            new ValueTask<ItemOrIReadOnlyCollection<CommandItem>>(parameter is string text
                ? new ItemOrIReadOnlyCollection<CommandItem>(new[] { new CommandItem(Step(false), text + "-1"), new CommandItem(Step(true), text + "-2") })
                : default)));

        Assert.True(await command.ExecuteAsync("x"));
        await done.Task.WaitAsync(TimeSpan.FromSeconds(5));
        Assert.Equal(new object?[] { "x-1", "x-2" }, ran);
        // Nothing resolved: nothing runs, the fixed result is still reported.
        Assert.True(await command.ExecuteAsync(42));
        Assert.Equal(2, ran.Count);
    }

    /// <summary>The application's tooltip sections: it records each one it is asked to open.</summary>
    private sealed class TooltipSections : IApiHandlerComponent<IDordelixApplication, CompositeCommandRequest, ValueTask<Optional<Unit>>>
    {
        public readonly List<CompositeCommandRequest> Opened = new();
        public bool GivesResult = true;

        public ValueTask<Optional<Unit>> TryInvoke(CompositeCommandRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            Opened.Add(request);
            return new ValueTask<Optional<Unit>>(GivesResult ? Optional.Get(Unit.Value) : default);
        }
    }

    /// <summary>The remote flags of the application: each source answers the value it was given.</summary>
    private sealed class RemoteFlags : IApiHandlerComponent<IDordelixApplication, BoolObservableArgs, IObservable<bool>>
    {
        public readonly Dictionary<BoolObservableSource, bool> Values = new();

        public IObservable<bool> TryInvoke(BoolObservableArgs request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            Observable.Return(Values.TryGetValue(request.Source, out var value) && value);
    }

    private sealed class RateObserver : IFuelRateObserver
    {
    }

    /// <summary>The application's main sections: it records each one it is asked to open.</summary>
    private sealed class MainSections : IApiHandlerComponent<IDordelixApplication, SectionRequests.NamedSection, ValueTask<VelvoTix.Common.Optional<VelvoTix.Common.Unit>>>
    {
        public readonly List<string> Opened = new();

        public ValueTask<VelvoTix.Common.Optional<VelvoTix.Common.Unit>> TryInvoke(SectionRequests.NamedSection request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            Opened.Add(request.Id);
            return new(VelvoTix.Common.Optional.Get(VelvoTix.Common.Unit.Value));
        }
    }

    /// <summary>The application's tooltip sections: it records the text of each one it is asked to open.</summary>
    private sealed class Tooltips : IApiHandlerComponent<IDordelixApplication, CompositeCommandRequest, ValueTask<VelvoTix.Common.Optional<VelvoTix.Common.Unit>>>
    {
        public readonly List<string> Opened = new();

        public ValueTask<VelvoTix.Common.Optional<VelvoTix.Common.Unit>> TryInvoke(CompositeCommandRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            Opened.Add(request.GetText().ToString());
            return new(VelvoTix.Common.Optional.Get(VelvoTix.Common.Unit.Value));
        }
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
