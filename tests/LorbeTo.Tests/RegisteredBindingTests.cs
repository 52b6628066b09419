using Android.Views;
using Android.Widget;
using LorbeTo.Extensions;
using VelvoTix.Android.Members;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Reflection.Interfaces;
using VelvoTix.ViewModels.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The bindings the started app registers, built by its binding manager from a layout's binding
/// text: a view follows its model, also one given after the binding, or found through the view's
/// list; a view's event runs its model's command.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public class RegisteredBindingTests
{
    [Fact]
    public void StartRegistersTheGeneratedBindingsThatBindAViewToItsModel()
    {
        StartedApp.Run(() =>
        {
            var view = new TextView(null);
            var derivation = new ItemContext { Path = "m/44'/60'/0'/0/0" };
            view.SetDataContext(derivation);

            // The binding the layout names by its text, built by the binding manager from the
            // bindings the start registered.
            using var bindings = IDordelixService<IBindingManager>.Instance.BuildBindings(view, "Text Path".AsMemory());

            Assert.Single(bindings);
            Assert.Equal("m/44'/60'/0'/0/0", view.Text);
            derivation.Path = "m/44'/60'/0'/0/1";
            Assert.Equal("m/44'/60'/0'/0/1", view.Text);
        });
    }

    [Fact]
    public void SharedExpressionBindsTheBindingOfTheViewsDataContext()
    {
        StartedApp.Run(() =>
        {
            // "Text Name" is registered for 23 data contexts; the view's names the one it takes.
            var view = new TextView(null);
            var allocation = new StakingAllocationInfo { Name = "Validators" };
            view.SetDataContext(allocation);

            using var bindings = IDordelixService<IBindingManager>.Instance.BuildBindings(view, "Text Name".AsMemory());

            Assert.Single(bindings);
            Assert.Equal("Validators", view.Text);
            allocation.Name = "Pools";
            Assert.Equal("Pools", view.Text);
        });
    }

    [Fact]
    public void RegisteredBindingColoursARateByItsChange()
    {
        StartedApp.Run(() =>
        {
            var view = new TextView(null);
            var offer = new BestOfferViewModel { IsPositiveRate = false };
            view.SetDataContext(offer);

            using var bindings = IDordelixService<IBindingManager>.Instance.BuildBindings(view, "TextColor() IsPositiveRate.GetChangeColor()".AsMemory());

            Assert.Equal(((bool?)false).GetChangeColor(), RewardPercentHelper.GetTextColor(view));
            offer.IsPositiveRate = true;
            Assert.Equal(((bool?)true).GetChangeColor(), RewardPercentHelper.GetTextColor(view));
            Assert.NotEqual(((bool?)false).GetChangeColor(), ((bool?)true).GetChangeColor());
        });
    }

    [Fact]
    public void RegisteredBindingOfTwoValuesMadeBeforeItsModelWaitsForIt()
    {
        StartedApp.Run(() =>
        {
            // As a layout binds its views before it is given its model.
            var view = new TextView(null);
            using var bindings = IDordelixService<IBindingManager>.Instance.BuildBindings(view, "Visible IsExpanded and HasPrice".AsMemory());

            var sale = new TitleViewModel { IsExpanded = true, HasPrice = false };
            view.SetDataContext(sale);
            Assert.Equal(ViewStates.Gone, view.Visibility);
            sale.HasPrice = true;
            Assert.Equal(ViewStates.Visible, view.Visibility);
        });
    }

    [Fact]
    public void RegisteredTabMarkFollowsTheSelectionOfItsListsShell()
    {
        StartedApp.Run(() =>
        {
            // Android gives each view its parent ("Parent"); here the tab is put in its list by hand.
            var members = DordelixApplicationConfiguration.Configure(IDordelixService<IDordelixApplication>.Instance).GetAttachedMemberProvider();
            var parent = (IAccessorMemberInfo)ViewBaseBindableMembers.ParentPropertyBuilder().Build(members);
            var shell = (IShell)IDordelixService<IViewModelManager>.Instance.TryInvoke(new GetShellViewModelRequest(MainSectionRequest.Instance))!;
            var tabs = new SelectableSection<string>(item => (string)item, null, null);
            shell.UpdateSectionsAsync(SynchronousAsyncEnumerable<object>.GetEnumerator(tabs), new MetadataContext(), default).AsTask().GetAwaiter().GetResult();
            var list = new RecyclerView();
            list.SetDataContext(shell);
            var tab = new TextView(null);
            parent.SetValue(tab, list);

            using var bindings = IDordelixService<IBindingManager>.Instance.BuildBindings(tab,
                "@$this.SetTabBackground($Rel(RecyclerView).As(View).DataContext().As(IShell).SelectorSection().ObservableMethod('IsSelected').IsSelected($context)), !Distinct".AsMemory());
            tab.SetDataContext("Staked");

            try
            {
                Assert.True(tab.AttachedValues().TryGet<bool?>("TabBackground", out var selected) && selected == false);
                tabs.SelectedItem = "Staked";
                Assert.True(tab.AttachedValues().TryGet("TabBackground", out selected) && selected == true);
            }
            finally
            {
                shell.RemoveSection(tabs);
            }
        });
    }

    [Fact]
    public void RowAddedToAListFindsItsShellThroughItsParent()
    {
        StartedApp.Run(() =>
        {
            var shell = (IShell)IDordelixService<IViewModelManager>.Instance.TryInvoke(new GetShellViewModelRequest(MainSectionRequest.Instance))!;
            var tabs = new SelectableSection<string>(item => (string)item, null, null);
            shell.UpdateSectionsAsync(SynchronousAsyncEnumerable<object>.GetEnumerator(tabs), new MetadataContext(), default).AsTask().GetAwaiter().GetResult();
            var list = new RecyclerView();
            list.SetDataContext(shell);
            var tab = new TextView(null);
            using var bindings = IDordelixService<IBindingManager>.Instance.BuildBindings(tab,
                "@$this.SetTabTextColor($Rel(RecyclerView).As(View).DataContext().As(IShell).SelectorSection().ObservableMethod('IsSelected').IsSelected($context)), !Distinct".AsMemory());

            // As the list does with a row: it holds the view, then hands it its item.
            list.AddView(tab);
            tab.SetDataContext("Staked");
            try
            {
                Assert.Same(list, tab.Parent);
                Assert.True(tab.AttachedValues().TryGet<bool?>("TabTextColor", out var selected) && selected == false);
                tabs.SelectedItem = "Staked";
                Assert.True(tab.AttachedValues().TryGet("TabTextColor", out selected) && selected == true);
            }
            finally
            {
                shell.RemoveSection(tabs);
            }
        });
    }

    [Fact]
    public void ViewsOwnEventRunsTheCommandItsBindingNames()
    {
        StartedApp.Run(() =>
        {
            var removed = 0;
            var words = new WordEntryViewModel();
            words.RemoveWordCommand = CompositeCommand.Create(words, _ => removed++).ToCommand();
            var field = new TextView(null);
            field.SetDataContext(words);

            using var bindings = IDordelixService<IBindingManager>.Instance.BuildBindings(field, "DeleteKeyClick RemoveWordCommand".AsMemory());

            // The text field raises its delete key, as the Java view does when the key is pressed.
            RewardPercentHelper.GetDeleteKeyClickMember(field, null).Raise(field);
            Assert.Equal(1, removed);
        });
    }

    private sealed class RecyclerView : ViewGroup
    {
        public RecyclerView() : base(null)
        {
        }
    }
}
