using Android.Views;
using Android.Widget;
using LorbeTo.Extensions;
using LorbeTo.Shell.Platforms.Android;
using VelvoTix.Android.Members;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Reflection.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

[Collection(nameof(CompositeUiTests))]
public class Bind3R4Tests
{
    /// <summary>
    /// Starts the app as Android does, with a reflection manager of its own (see StartTests), and
    /// runs the check against the started app.
    /// </summary>
    private static void WithStartedApp(Action check)
    {
        var reflectionManager = IDordelixService<IReflectionManager>.Optional;
        IDordelixService<IReflectionManager>.Initialize(null);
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
}
