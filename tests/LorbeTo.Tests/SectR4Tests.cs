using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The application's currencies, as ApplicationDecoratorsApiHandler answers them on the
/// application that AppConfigurationExtensions.ConfigureApplicationServices gives it to.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class SectR4Tests
{
    private static IDordelixApplication CreateApplication()
    {
        var application = CompositeUiTests.ConfigureApplication();
        Assert.True(application.Components.TryAdd(new ApplicationDecoratorsApiHandler()));
        return application;
    }

    [Fact]
    public void CurrencyListForTheRateRefreshHasEveryCurrencyDollarFirstAndSurvivesDisposal()
    {
        var application = CreateApplication();

        using (var currencies = ApiClient.fqe(application, null, default))
        {
            Assert.Equal(Currency.currencies.Length, currencies.Count);
            Assert.Equal("USD", ((IHasId<string>)currencies[0].Model()).Id);
            Assert.Equal("EUR", ((IHasId<string>)currencies[1].Model()).Id);
        }

        // The shared list is handed out unpooled: disposing an answer leaves the next one whole.
        using var again = ApiClient.fqe(application, null, default);
        Assert.Equal(Currency.currencies.Length, again.Count);
        Assert.Same(Currency.usDollar, again[0]);
    }

    [Fact]
    public void ApplicationCurrencyIsTheChosenDisplayCurrencyElseDollars()
    {
        var application = CreateApplication();
        Assert.Same(Currency.usDollar, application.TryInvoke<IDordelixApplication, DecoratorRequest, IDecorable<CurrencyBase>>(DecoratorRequest.Instance));

        var euro = Currency.currencies[1];
        ((IMetadataOwner<ICompositeMetadataContext>)application).Metadata.Set(AppMetadataKeys.DisplayCurrency, (ApiItemKey)euro.Model(), null);

        Assert.Same(euro, application.TryInvoke<IDordelixApplication, DecoratorRequest, IDecorable<CurrencyBase>>(DecoratorRequest.Instance));
    }
}
