using Android.Views;
using LorbeTo.Localization;
using Singulink.Numerics;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Commands;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The app's screens through their view models. They share the application service, so they run
/// one at a time with the other tests that set it.
/// </summary>
[Collection(nameof(ModelsLocalizationTests))]
public class ScreenTests
{
    /// <summary>The application's tooltip sections: it records each one it is asked to open.</summary>
    private sealed class TooltipSections : IApiHandlerComponent<IDordelixApplication, CompositeCommandRequest, ValueTask<Optional<Unit>>>
    {
        public readonly List<CompositeCommandRequest> Opened = new();

        public ValueTask<Optional<Unit>> TryInvoke(CompositeCommandRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            Opened.Add(request);
            return new ValueTask<Optional<Unit>>(Optional.Get(Unit.Value));
        }
    }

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
        Assert.Same(address, await pageRequest.__nee693ed506430f7707edccd7(null, null, default));
        Assert.Same(page, pageRequest.GetSource());
        await pageRequest.GetSource().SendResponseAsync(pageRequest, 7, "eth_chainId", "0x1", default);
        await pageRequest.GetSource().CancelResponseAsync(pageRequest, 8, "eth_sign", new OperationCanceledException(), default);
        Assert.Equal(new[] { "7", "8" }, answered);
    }
}
