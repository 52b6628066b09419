using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The application's currencies, as ApplicationDecoratorsApiHandler answers them on the
/// application that AppConfigurationExtensions.ConfigureApplicationServices gives it to, and the
/// secured handles of the security service (CommandHost) that ConfigureSecurity gives
/// ActiveInstanceApiHandler to.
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

    private static ValueTask<Disposable<ApiHandle>> OpenAsync(CommandHost service, EnumFlags<ApiFeature2> features, IReadOnlyMetadataContext metadata) =>
        service.TryInvoke<CommandHost, ApiRequest4, ValueTask<Disposable<ApiHandle>>>(new ApiRequest4(features), metadata);

    [Fact]
    public async Task SecuredRequestReusesTheCallsOpenHandleUnlessDisposedOrANewOneIsAsked()
    {
        CommandHost service = new SecurityServiceOwner();
        Assert.True(service.Components.TryAdd(new ActiveInstanceApiHandler()));
        var handle = new ApiHandle(new byte[] { 1, 2, 3 }, ApiTargetKind.Binary);
        var metadata = new MetadataContext();
        metadata.Set(ApiMetadataKeys.ActiveHandle, handle, null);

        using (var reused = await OpenAsync(service, ApiFeature2.Device, metadata))
        {
            Assert.Equal(3, reused.Target.Length);
            Assert.False(reused.IsDisposable);
        }

        // The caller does not own the reused handle: it stays open for the rest of the call.
        Assert.False(handle.IsDisposed);
        Assert.True((await OpenAsync(service, ApiFeature2.Device | ApiFeature2.NewInstance, metadata)).IsEmpty);
        handle.Dispose();
        Assert.True((await OpenAsync(service, ApiFeature2.Device, metadata)).IsEmpty);
    }
}
