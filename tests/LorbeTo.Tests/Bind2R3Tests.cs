using System.Reactive.Linq;
using System.Reflection;
using Android.Widget;
using Singulink.Numerics;
using VelvoTix.Api.Interfaces;
using VelvoTix.Android.Members;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Commands;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The generated view bindings of the staking screens. They set the application service and configure
/// the platform's shared services, so they run alone, with the other generated-binding tests.
/// </summary>
[Collection(nameof(BindR3Tests))]
public class Bind2R3Tests
{
    private sealed class NoRemoteFlags : IApiHandlerComponent<IDordelixApplication, BoolObservableArgs, IObservable<bool>>
    {
        public IObservable<bool> TryInvoke(BoolObservableArgs request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            Observable.Return(false);
    }

    private static IBinding CreateBinding(string name, object view)
    {
        var instance = typeof(RewardsViewBindings).GetField("Instance", BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null);
        return (IBinding)typeof(RewardsViewBindings).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(instance, [view])!;
    }

    [Fact]
    public void StakeInfoSectionShowsTheStakedBalanceOfThePoolAndFollowsIt()
    {
        var application = new DordelixApplication();
        application.AddComponent(new CommandProvider());
        application.Components.TryAdd(new EnglishStringProvider());
        application.Components.TryAdd(new NoRemoteFlags());
        IDordelixService<IDordelixApplication>.Initialize(application);
        DordelixApplicationConfiguration.Configure(application).ConfigurePlatform().ConfigurePlatformViews();
        var token = new Currency("DOT", "Polkadot", 2, "DOT");
        var pool = new ObservableValue<PoolInfo>(new PoolInfo(token, null, 7m, 0, 1440) { PoolId = "12", StakedAmount = BigDecimal.Parse("3") });
        var stake = new StakeViewModel(pool, new ObservableValue<BigDecimal?>(BigDecimal.Zero));
        var view = new TextView(null);

        // "Text StakedBalance" of the pool's stake info section.
        using var binding = CreateBinding("CreateStakedBalanceBinding", view);
        view.SetDataContext(stake);
        Assert.Equal(DecimalFormatter.Format(BigDecimal.Parse("3")), view.Text);

        pool.Value = new PoolInfo(token, null, 7m, 0, 1440) { PoolId = "12", StakedAmount = BigDecimal.Parse("4.5") };
        Assert.Equal(DecimalFormatter.Format(BigDecimal.Parse("4.5")), view.Text);
        Assert.NotEqual(view.Text, DecimalFormatter.Format(BigDecimal.Parse("3")));
    }
}
