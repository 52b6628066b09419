using Android.Views;
using Android.Widget;
using LorbeTo.Shell.Platforms.Android;
using VelvoTix.Android.Members;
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

[Collection(nameof(CompositeUiTests))]
public class Bind4R4Tests
{
    private static void WithStartedApp(Action check) => Bind3R4Tests.WithStartedApp(check);

    [Fact]
    public void SharedExpressionBindsTheBindingOfTheViewsDataContext()
    {
        WithStartedApp(() =>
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
    public void RowAddedToAListFindsItsShellThroughItsParent()
    {
        WithStartedApp(() =>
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
        WithStartedApp(() =>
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
