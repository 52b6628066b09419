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
}
