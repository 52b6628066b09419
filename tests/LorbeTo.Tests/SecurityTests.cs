using System.Security.Cryptography;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;
using Xunit;
using static LorbeTo.Tests.KeyServices;

namespace LorbeTo.Tests;

/// <summary>
/// The security service (CommandHost) with the handlers AppConfigurationExtensions.ConfigureSecurity
/// gives it: the password and the device key, the sealing of an account's secret with the sections key
/// (DisposableSectionHandler) or the device key store (StatusApiHandler), the feature gate of the
/// primary secret (FlagGatedApiHandler) and the flag decorator, the call's open handle
/// (ActiveInstanceApiHandler), and the announcement of a changed secret.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class SecurityTests : ServiceTestBase
{
    [Fact]
    public async Task PasswordIsStoredAsItsHashAndOnlyTheRightOneChangesIt()
    {
        // The security service as ConfigureSecurity makes it (its decorator, key store and password
        // store), its named secrets kept by the storage service of ConfigureStorage.
        using var services = new KeyServices();
        var security = services.Security;
        var password = (VelvoTix.Enums.EnumFlags<ApiFeature2>)ApiFeature2.Password;
        var device = (VelvoTix.Enums.EnumFlags<ApiFeature2>)ApiFeature2.Device;
        Assert.False(await security.TryInvoke<CommandHost, FlagRequest, ValueTask<bool?>>(new FlagRequest(password)));
        // While no password is set, a device key is made and kept ("g").
        using (var deviceKey = await security.TryInvoke<CommandHost, ApiRequest4, ValueTask<Disposable<ApiHandle>>>(new ApiRequest4(device)))
        using (var kept = await ApiClient.ReadAsync(security, "g", null, default))
        {
            Assert.Equal(32, deviceKey.Target.Length);
            Assert.Equal(deviceKey.Target, kept.Target);
        }

        Assert.True(await security.TryInvoke(new ApiEventRequest(ApiFeature2.Password, Password("first secret"))));
        // A password replaces the device key.
        Assert.True((await ApiClient.ReadAsync(security, "g", null, default)).IsEmpty);
        Assert.True((await security.TryInvoke<CommandHost, ApiRequest4, ValueTask<Disposable<ApiHandle>>>(new ApiRequest4(device))).IsEmpty);
        using (var stored = await ApiClient.ReadAsync(security, "z", null, default))
        {
            // The cost, 16 salt bytes and the 32-byte scrypt hash; the password itself is not kept.
            Assert.Equal(49, stored.Target.Length);
            Assert.Equal(17, KeyUtils.ReadByte(stored.Target, 0));
        }

        Assert.True(await security.TryInvoke<CommandHost, FlagRequest, ValueTask<bool?>>(new FlagRequest(password)));
        Assert.False(await security.TryInvoke(new ApiRequest(Password("wrong"), Password("second secret"))));
        Assert.True(await security.TryInvoke(new ApiRequest(Password("first secret"), Password("second secret"))));
        Assert.False(await security.TryInvoke(new ApiRequest(Password("first secret"), Password("third secret"))));
        Assert.True(await security.TryInvoke(new ApiRequest(Password("second secret"), Password("third secret"))));
    }

    [Fact]
    public async Task StandardAccountSecretIsSealedWithTheSectionsKeyAndOnlyThatKeyOpensIt()
    {
        var security = CreateSecurity();
        var secret = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 };
        var key = WithSectionsKey(7, 7, 7);

        var sealedSecret = await security.TryInvoke<CommandHost, SectionRequest3, ValueTask<ApiHandle>>(new SectionRequest3(AccountType.Standard, "w", Secret(secret)), key);
        Assert.Equal(secret.Length + 50, sealedSecret.Length);
        Assert.Equal(ApiTargetKind.Section, sealedSecret.Kind);
        Assert.Equal(17, sealedSecret.Rent().Data[0]);
        Assert.False(sealedSecret.Rent().Data.Slice(18, secret.Length).SequenceEqual(secret));

        var opened = await security.TryInvoke<CommandHost, ActivityRequest, ValueTask<ApiHandle>>(new ActivityRequest(AccountType.Standard, "w", Disposable.ToDisposable(sealedSecret, false)), key);
        Assert.Equal(secret, opened.Rent().Data.ToArray());

        await Assert.ThrowsAsync<CryptographicException>(async () =>
            await security.TryInvoke<CommandHost, ActivityRequest, ValueTask<ApiHandle>>(new ActivityRequest(AccountType.Standard, "w", Disposable.ToDisposable(sealedSecret, false)), WithSectionsKey(8)));
        // Without a sections key nothing is sealed.
        Assert.True((await security.TryInvoke<CommandHost, SectionRequest3, ValueTask<ApiHandle>>(new SectionRequest3(AccountType.Standard, "w", Secret(secret)))).IsEmpty);
    }

    [Fact]
    public async Task AccountTypeIsSealableForLocalAccountsAndForStandardOnesOnlyWithASectionsSecret()
    {
        var security = CreateSecurity();
        Assert.True(await security.TryInvoke(new VisibilityRequest(AccountType.Local)));
        // The security service holds no sections secret: the password store answers false for it.
        Assert.False(await security.TryInvoke(new VisibilityRequest(AccountType.Standard)));
        Assert.False(await security.TryInvoke(new VisibilityRequest(AccountType.Imported)));
    }

    [Fact]
    public async Task PrimaryFeatureGateAnswersOnlyOptedInRequests()
    {
        // The flag decorator reads the application's gas-fee mode.
        CompositeUiTests.ConfigureApplication();
        var security = CreateSecurity();
        // Not opted in: left unanswered.
        Assert.Null(await security.TryInvoke(new FeatureStatusRequest(ApiStatus2.None)));
        // Opted in: the security service holds no primary secret, so the feature is off and no handle is given.
        Assert.False(await security.TryInvoke(new FeatureStatusRequest(ApiStatus2.Enabled)));
        Assert.True((await security.TryInvoke<CommandHost, ApiRequest4, ValueTask<Disposable<ApiHandle>>>(new ApiRequest4((EnumFlags<ApiFeature2>)ApiFeature2.Primary))).IsEmpty);
    }

    [Fact]
    public async Task PrimaryFeatureGateAsksTheApplicationForItsAvailabilityAndHandle()
    {
        var application = CompositeUiTests.ConfigureApplication();
        var primary = new PrimaryOfApplication();
        Assert.True(application.Components.TryAdd(primary));
        try
        {
            var security = CreateSecurity();
            Assert.True(await security.TryInvoke(new FeatureRequest(ApiStatus2.Enabled)));
            // The handle is asked of the application only while the security service holds the primary secret.
            Assert.True((await security.TryInvoke<CommandHost, ApiRequest4, ValueTask<Disposable<ApiHandle>>>(new ApiRequest4((EnumFlags<ApiFeature2>)ApiFeature2.Primary))).IsEmpty);
            Assert.True(security.Components.TryAdd(new PrimaryHeld()));
            Assert.True(await security.TryInvoke(new FeatureStatusRequest(ApiStatus2.Enabled)));
            using var handle = await security.TryInvoke<CommandHost, ApiRequest4, ValueTask<Disposable<ApiHandle>>>(new ApiRequest4((EnumFlags<ApiFeature2>)ApiFeature2.Primary));
            Assert.Equal(new byte[] { 9, 9 }, handle.Target.Rent().Data.ToArray());
            Assert.True((await security.TryInvoke<CommandHost, ApiRequest4, ValueTask<Disposable<ApiHandle>>>(new ApiRequest4(ApiFeature2.Primary | ApiFeature2.Disabled))).IsEmpty);
        }
        finally
        {
            application.Components.Remove(primary);
        }
    }

    [Fact]
    public async Task FlagDecoratorRefusesALongFeatureCheckAndPassesOthersOn()
    {
        // ConfigureSecurity adds the decorator to the security service (CommandHost).
        EnsureApplication();
        var service = new SecurityServiceOwner();
        var handler = new FeatureAnswer();
        Assert.True(service.Components.TryAdd(new ApiRequestFlagDecorator()));
        Assert.True(service.Components.TryAdd(handler));
        IDordelixService<IDordelixApplication>.Instance.Metadata.Set(AppMetadataKeys.GasFeesRequestMode, ApiStatus2.None, null);

        Assert.False(await service.TryInvoke(new FeatureStatusRequest(ApiStatus2.Enabled | ApiStatus2.Long)));
        Assert.Equal(0, handler.Calls);
        Assert.True(await service.TryInvoke(new FeatureStatusRequest(ApiStatus2.Enabled)));
        // A long request asked for its availability goes on without its long flags.
        Assert.True(await service.TryInvoke(new FeatureRequest(ApiStatus2.Enabled | ApiStatus2.Long | ApiStatus2.Cached)));
        Assert.Equal(ApiStatus2.Enabled, handler.LastFlags);

        // With the app's gas fee mode at Long, long checks reach the handler unchanged.
        IDordelixService<IDordelixApplication>.Instance.Metadata.Set(AppMetadataKeys.GasFeesRequestMode, ApiStatus2.Long, null);
        Assert.True(await service.TryInvoke(new FeatureStatusRequest(ApiStatus2.Enabled | ApiStatus2.Long)));
        Assert.Equal(ApiStatus2.Enabled | ApiStatus2.Long, handler.LastFlags);
    }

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

    [Fact]
    public async Task SecretChangeIsAnnouncedToTheApplicationOnlyWhenItSucceeds()
    {
        // ConfigureSecurity adds the decorator to the security service, ahead of its handlers.
        EnsureApplication();
        var application = IDordelixService<IDordelixApplication>.Instance;
        var listener = new CompletedListener();
        Assert.True(application.Components.TryAdd(listener));
        try
        {
            var service = new SecurityServiceOwner();
            var store = new SecretAnswer();
            Assert.True(service.Components.TryAdd(new ApiProviderDecorator()));
            Assert.True(service.Components.TryAdd(store));

            store.Answer = false;
            Assert.False(await service.TryInvoke(new ApiRequest(default, default)));
            Assert.Equal(0, listener.Count);

            store.Answer = true;
            Assert.True(await service.TryInvoke(new ApiRequest(default, default)));
            Assert.True(await service.TryInvoke(new ApiEventRequest(ApiFeature2.Password, default)));
            Assert.Equal(2, listener.Count);
        }
        finally
        {
            application.Components.Remove(listener);
        }
    }

    /// <summary>The security service with the components of ConfigureSecurity these jobs run through.</summary>
    private static CommandHost CreateSecurity()
    {
        CommandHost service = new SecurityServiceOwner();
        Assert.True(service.Components.TryAdd(new EncryptedStorageHandler(17)));
        Assert.True(service.Components.TryAdd(new ApiRequestFlagDecorator()));
        Assert.True(service.Components.TryAdd(new FlagGatedApiHandler()));
        Assert.True(service.Components.TryAdd(new DisposableSectionHandler(17)));
        Assert.True(service.Components.TryAdd(new StatusApiHandler()));
        Assert.True(service.Components.TryAdd(new ActiveInstanceApiHandler()));
        return service;
    }

    private static Disposable<ApiHandle> Secret(params byte[] bytes) => Disposable.ToDisposable(new ApiHandle(bytes, ApiTargetKind.Binary));

    private static MetadataContext WithSectionsKey(params byte[] key)
    {
        var metadata = new MetadataContext();
        metadata.Set(ApiMetadataKeys.ActiveHandle, new ApiHandle(key, ApiTargetKind.Binary), null);
        return metadata;
    }

    /// <summary>The application's answers on the primary secret: available, and its handle.</summary>
    private sealed class PrimaryOfApplication : IApiHandlerComponent<IDordelixApplication, BoolQuery3, ValueTask<Optional<bool>>>,
        IApiHandlerComponent<IDordelixApplication, ApplicationHandleRequest, ValueTask<Optional<Disposable<ApiHandle>>>>
    {
        public ValueTask<Optional<bool>> TryInvoke(BoolQuery3 request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            new(new Optional<bool>(true));

        public ValueTask<Optional<Disposable<ApiHandle>>> TryInvoke(ApplicationHandleRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) => new(new Optional<Disposable<ApiHandle>>(Secret(9, 9)));
    }

    /// <summary>A security service component that holds the primary secret.</summary>
    private sealed class PrimaryHeld : IApiHandlerComponent<CommandHost, FlagRequest, ValueTask<bool?>>
    {
        public ValueTask<bool?> TryInvoke(FlagRequest request, CommandHost owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            new(request.Features.HasFlag(ApiFeature2.Primary) ? true : null);
    }

    private static ValueTask<Disposable<ApiHandle>> OpenAsync(CommandHost service, EnumFlags<ApiFeature2> features, IReadOnlyMetadataContext metadata) =>
        service.TryInvoke<CommandHost, ApiRequest4, ValueTask<Disposable<ApiHandle>>>(new ApiRequest4(features), metadata);

    private sealed class FeatureAnswer : IApiHandlerComponent<CommandHost, FeatureRequest, ValueTask<bool?>>,
        IApiHandlerComponent<CommandHost, FeatureStatusRequest, ValueTask<bool?>>
    {
        public int Calls;

        public ApiStatus2 LastFlags;

        public ValueTask<bool?> TryInvoke(FeatureRequest request, CommandHost owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            Answer(request.Flags);

        public ValueTask<bool?> TryInvoke(FeatureStatusRequest request, CommandHost owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            Answer(request.Flags);

        private ValueTask<bool?> Answer(ApiStatus2 flags)
        {
            Calls++;
            LastFlags = flags;
            return new ValueTask<bool?>(true);
        }
    }

    private sealed class CompletedListener : IApiHandlerComponent<IDordelixApplication, ApiCompletedMessage>
    {
        public int Count;

        public VelvoTix.Common.Unit TryInvoke(ApiCompletedMessage request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Interlocked.Increment(ref Count);
            return default;
        }
    }

    private sealed class SecretAnswer : IApiHandlerComponent<CommandHost, ApiRequest, ValueTask<bool?>>, IApiHandlerComponent<CommandHost, ApiEventRequest, ValueTask<bool?>>
    {
        public bool Answer;

        public ValueTask<bool?> TryInvoke(ApiRequest request, CommandHost owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => new(Answer);

        public ValueTask<bool?> TryInvoke(ApiEventRequest request, CommandHost owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => new(Answer);
    }
}
