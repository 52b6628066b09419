using System.ComponentModel;
using System.Reactive.Linq;
using System.Reflection;
using Android.Views;
using Android.Widget;
using Singulink.Numerics;
using VelvoTix.Android.Members;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Api;
using VelvoTix.Bindings.Components;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

// The bindings configure the platform's shared services (reflection manager, attached members):
// run alone, not beside other tests doing the same.
[CollectionDefinition(nameof(BindingTests), DisableParallelization = true)]
public class BindingTestsCollection
{
}

/// <summary>
/// Bindings built as the app builds them: the generated bindings of its views, made as the binding
/// manager makes them, and the builder steps the platform registers (mode, delay, storage by target).
/// They configure the platform's shared services (reflection manager, attached members), so they run
/// alone.
/// </summary>
[Collection(nameof(BindingTests))]
public class BindingTests
{
    private static IBinding CreateBinding(string name, object view)
    {
        var instance = typeof(RewardsViewBindings).GetField("Instance", BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null);
        return (IBinding)typeof(RewardsViewBindings).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(instance, [view])!;
    }

    [Fact]
    public void GeneratedBindingCopiesTheRowsValueToItsViewAndFollowsIt()
    {
        DordelixApplicationConfiguration.Configure(IDordelixService<IDordelixApplication>.Optional).ConfigurePlatform().ConfigurePlatformViews();
        var view = new TextView(null);
        var row = new ListItemModel { DateDisplay = "12 Dec" };

        using var binding = CreateBinding("BindItemDateDisplayText", view);
        Assert.Null(view.Text);
        view.SetDataContext(row);
        Assert.Equal("12 Dec", view.Text);
        row.DateDisplay = "13 Dec";
        Assert.Equal("13 Dec", view.Text);
    }

    [Fact]
    public void GeneratedBindingSetsAnAttachedViewMemberFromTheRow()
    {
        DordelixApplicationConfiguration.Configure(IDordelixService<IDordelixApplication>.Optional).ConfigurePlatform().ConfigurePlatformViews();
        var view = new TextView(null);
        var row = new ListItemModel { HasActions = false };
        view.SetDataContext(row);

        using var binding = CreateBinding("BindHasActionsVisibility", view);
        Assert.Equal(ViewStates.Gone, view.Visibility);
        row.HasActions = true;
        Assert.Equal(ViewStates.Visible, view.Visibility);
    }

    [Fact]
    public void GeneratedClickBindingRunsTheRowsCommandWithTheRowAsParameter()
    {
        DordelixApplicationConfiguration.Configure(IDordelixService<IDordelixApplication>.Optional).ConfigurePlatform();
        object? received = null;
        var command = new CompositeCommand();
        command.AddComponent(new DelegateCommandExecutor<object?>(new Action<object?, IReadOnlyMetadataContext>((parameter, _) => received = parameter), null, true));
        var view = new View(null);
        var row = new ListItemModel { SelectCommand = command };
        view.SetDataContext(row);

        using var binding = CreateBinding("BindItemClickCommand", view);
        var click = (EventHandler?)typeof(View).GetField("Click", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(view);
        click!.Invoke(view, EventArgs.Empty);
        Assert.Same(row, received);
    }

    private sealed class NoRemoteFlags : IApiHandlerComponent<IDordelixApplication, BoolObservableArgs, IObservable<bool>>
    {
        public IObservable<bool> TryInvoke(BoolObservableArgs request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            Observable.Return(false);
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
        var pool = new ObservableValue<PoolInfo>(new PoolInfo(token, null, 7m, 0, 1440)
            { PoolId = "12", StakedAmount = BigDecimal.Parse("3"), Rewards = [new PoolReward(RewardInterval.Default, BigDecimal.Parse("1"))] });
        var stake = new StakeViewModel(pool, new ObservableValue<BigDecimal?>(BigDecimal.Zero));
        var view = new TextView(null);
        var rewards = new TextView(null);

        // "Text StakedBalance" and "Text LastRewards" of the pool's stake info section.
        using var binding = CreateBinding("CreateStakedBalanceBinding", view);
        using var rewardsBinding = CreateBinding("BindLastRewardsText3", rewards);
        view.SetDataContext(stake);
        rewards.SetDataContext(stake);
        Assert.Equal(DecimalFormatter.Format(BigDecimal.Parse("3")), view.Text);
        Assert.Equal(StakingViewModel.FormatRewards(token, BigDecimal.Parse("1")), rewards.Text);

        pool.Value = new PoolInfo(token, null, 7m, 0, 1440)
            { PoolId = "12", StakedAmount = BigDecimal.Parse("4.5"), Rewards = [new PoolReward(RewardInterval.Default, BigDecimal.Parse("2"))] };
        Assert.Equal(DecimalFormatter.Format(BigDecimal.Parse("4.5")), view.Text);
        Assert.NotEqual(view.Text, DecimalFormatter.Format(BigDecimal.Parse("3")));
        Assert.Equal(StakingViewModel.FormatRewards(token, BigDecimal.Parse("2")), rewards.Text);
    }

    private sealed class Source : INotifyPropertyChanged
    {
        private string? _name;

        public event PropertyChangedEventHandler? PropertyChanged;

        public string? Name
        {
            get => _name;
            set
            {
                _name = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Name)));
            }
        }
    }

    private sealed class Label
    {
        public string? Text { get; set; }
    }

    private static IBindingManager Configure()
    {
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        DordelixApplicationConfiguration.Configure(IDordelixService<IDordelixApplication>.Optional).ConfigurePlatform();
        return IDordelixService<IBindingManager>.Instance;
    }

    private static IBinding[] GetBindings(IBindingManager manager, object target)
    {
        using var bindings = manager.TryInvoke<IBindingManager, GetBindingsRequest, PooledReadOnlyList<IBinding>>(new GetBindingsRequest(target));
        return bindings.ToArray();
    }

    [Fact]
    public void OneTimeBindingStopsFollowingItsSourceAfterTheFirstValue()
    {
        Configure();
        var source = new Source { Name = "first" };
        var oneTime = new Label();
        var oneWay = new Label();

        using var binding1 = oneTime.Bind(l => l.Text).To(source, s => s.Name, c => c.Components.GetOrAddValueRef("Mode") = OneTimeBindingMode.Instance).Binding;
        using var binding2 = oneWay.Bind(l => l.Text).To(source, s => s.Name).Binding;
        source.Name = "second";

        Assert.Equal("first", oneTime.Text);
        Assert.Equal("second", oneWay.Text);
    }

    [Fact]
    public async Task DelayedBindingUpdatesItsTargetOnlyAfterItsDelay()
    {
        Configure();
        var source = new Source { Name = "first" };
        var label = new Label();

        using var binding = label.Bind(l => l.Text).To(source, s => s.Name, c => c.WithParameter(BindingBuilderMetadata.TargetDelay, 300)).Binding;
        source.Name = "second";
        Assert.Null(label.Text);

        for (var i = 0; i < 150 && label.Text == null; i++)
            await Task.Delay(20);
        Assert.Equal("second", label.Text);
    }

    [Fact]
    public void BindingKeptByItsTargetIsReleasedWhenItIsReplacedOrDisposed()
    {
        var manager = Configure();
        var source = new Source { Name = "first" };
        var label = new Label();

        var first = label.Bind(l => l.Text).To(source, s => s.Name).Binding!;
        Assert.Equal([first], GetBindings(manager, label));

        // A second binding of the same member takes the first one's place and ends it.
        var second = label.Bind(l => l.Text).To(source, s => s.Name).Binding!;
        Assert.Equal([second], GetBindings(manager, label));
        label.Text = null;
        source.Name = "second";
        Assert.Equal("second", label.Text);

        second.Dispose();
        Assert.Empty(GetBindings(manager, label));
        source.Name = "third";
        Assert.Equal("second", label.Text);
    }
}
