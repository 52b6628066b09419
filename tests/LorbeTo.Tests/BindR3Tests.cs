using System.Reflection;
using Android.Views;
using Android.Widget;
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

public class BindR3Tests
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
}
