using System.Reactive.Linq;
using Singulink.Numerics;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Busy;
using VelvoTix.Commands;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The stake card and the wallet list's sections. They share the application service with the other
/// screen tests, so they run one at a time with them.
/// </summary>
[Collection(nameof(ModelsLocalizationTests))]
public class ScreensR3Tests
{
    /// <summary>The remote flags of the application: each source answers the value it was given.</summary>
    private sealed class RemoteFlags : IApiHandlerComponent<IDordelixApplication, BoolObservableArgs, IObservable<bool>>
    {
        public readonly Dictionary<BoolObservableSource, bool> Values = new();

        public IObservable<bool> TryInvoke(BoolObservableArgs request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            Observable.Return(Values.TryGetValue(request.Source, out var value) && value);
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

    private sealed class RateObserver : IFuelRateObserver
    {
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
        Assert.Equal(new[] { "Transaction Fee", "Full", "Half" }, section.Items.Select(i => i.Name));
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
}

/// <summary>
/// The started app's view manager. It starts the app as StartTests does, so it runs with them.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public class ScreensR3StartedAppTests
{
    [Fact]
    public void TheStartedAppPresentsPopupViewsAsTooltips()
    {
        var reflectionManager = IDordelixService<VelvoTix.Reflection.Interfaces.IReflectionManager>.Optional;
        IDordelixService<VelvoTix.Reflection.Interfaces.IReflectionManager>.Initialize(null);
        try
        {
            var bootstrapper = new LorbeTo.Shell.Platforms.Android.NativeBootstrapper();
            bootstrapper.Start();
            bootstrapper.InitializationTask.GetAwaiter().GetResult();
            var viewManager = IDordelixService<VelvoTix.Views.Interfaces.IViewManager>.Instance;

            var popup = new VelvoTix.Android.Views.ResourceViewMapping(1, typeof(IPopupViewModel), typeof(LorbeTo.Native.Interfaces.IPopupView), null, null);
            var activity = new VelvoTix.Android.Views.ResourceViewMapping(2, typeof(VelvoTix.CompositeUI.ViewModels.ShellViewModel),
                typeof(VelvoTix.Android.Native.Interfaces.Views.IActivityView), null, null);
            Assert.Equal(VelvoTix.Navigation.Enums.NavigationType.Tooltip, viewManager.TryGetViewNavigationType(popup));
            Assert.NotEqual(VelvoTix.Navigation.Enums.NavigationType.Tooltip, viewManager.TryGetViewNavigationType(activity));
        }
        finally
        {
            IDordelixService<VelvoTix.Reflection.Interfaces.IReflectionManager>.Initialize(reflectionManager);
        }
    }
}
