using Android.Views;
using Android.Widget;
using LorbeTo.Extensions;
using LorbeTo.Shell.Platforms.Android;
using VelvoTix.Android.Members;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections;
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
public class Bind3R4Tests
{
    /// <summary>
    /// Starts the app as Android does, with a reflection manager, navigation dispatcher and view
    /// manager of its own (see StartTests), and runs the check against the started app.
    /// </summary>
    internal static void WithStartedApp(Action check)
    {
        var reflectionManager = IDordelixService<IReflectionManager>.Optional;
        IDordelixService<IReflectionManager>.Initialize(null);
        IDordelixService<VelvoTix.Navigation.Interfaces.INavigationDispatcher>.Initialize(null);
        IDordelixService<VelvoTix.Views.Interfaces.IViewManager>.Initialize(null);
        try
        {
            var bootstrapper = new NativeBootstrapper();
            bootstrapper.Start();
            bootstrapper.InitializationTask.GetAwaiter().GetResult();
            check();
        }
        finally
        {
            IDordelixService<IReflectionManager>.Initialize(reflectionManager);
        }
    }

    [Fact]
    public void StartRegistersTheGeneratedBindingsThatBindAViewToItsModel()
    {
        WithStartedApp(() =>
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
    public void RegisteredBindingColoursARateByItsChange()
    {
        WithStartedApp(() =>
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
        WithStartedApp(() =>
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
        WithStartedApp(() =>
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

    private sealed class RecyclerView : View
    {
        public RecyclerView() : base(null)
        {
        }
    }
}
