using System;
using System.Collections.Generic;
using System.Threading;
using VelvoTix.Collections;
using VelvoTix.Commands;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Metadata.Interfaces;
using System.Security.Cryptography;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Common;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The handlers that AppConfigurationExtensions.ConfigureSecurity gives the security service
/// (CommandHost): the feature gate of the primary secret (FlagGatedApiHandler) and the sealing of
/// an account's secret, with the sections key for a standard account (DisposableSectionHandler) and
/// with the device key store for a local one (StatusApiHandler).
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class Sect2R4Tests
{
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
    public async Task CommandRunsTheCommandsResolvedForItsParameterAndReportsItsFixedResult()
    {
        CompositeUiTests.ConfigureApplication();
        var ran = new List<object?>();
        var done = new TaskCompletionSource();
        ICompositeCommand Step(bool last)
        {
            var step = new CompositeCommand();
            step.AddComponent(new DelegateCommandExecutor<object?>(new Action<object?, IReadOnlyMetadataContext>((parameter, _) =>
            {
                ran.Add(parameter);
                if (last)
                    done.SetResult();
            }), null, true));
            return step;
        }

        var command = new CompositeCommand();
        command.AddComponent(new CommandExecutionHandler(true, (parameter, _, _) =>
            new ValueTask<ItemOrIReadOnlyCollection<CommandItem>>(parameter is string text
                ? new ItemOrIReadOnlyCollection<CommandItem>(new[] { new CommandItem(Step(false), text + "-1"), new CommandItem(Step(true), text + "-2") })
                : default)));

        Assert.True(await command.ExecuteAsync("x"));
        await done.Task.WaitAsync(TimeSpan.FromSeconds(5));
        Assert.Equal(new object?[] { "x-1", "x-2" }, ran);
        // Nothing resolved: nothing runs, the fixed result is still reported.
        Assert.True(await command.ExecuteAsync(42));
        Assert.Equal(2, ran.Count);
    }

    [Fact]
    public async Task LinkWithALegacyiOSWalletCodeOpensTheClaimConfirmation()
    {
        // ConfigureApplicationServices gives the handler to the application.
        var application = CompositeUiTests.ConfigureApplication();
        Assert.True(application.Components.TryAdd(new ApplicationApiHandler()));
        ValueTask<ISectionApiRequest?> Open(string url) =>
            application.TryInvoke<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest?>>(new ApiRequest2(url.AsMemory()));

        Assert.IsType<ConfirmClaimRequest>(await Open("https://example.org/claim/Ab12cd-34EF56"));
        Assert.Null(await Open("https://example.org/claim/1b12cd-34ef56"));
        Assert.Null(await Open("https://example.org/claim/ab12cd-34ef567"));
        Assert.Null(await Open("lorbeto://claim/ab12cd-34ef56"));
    }
}
