using System;
using System.Diagnostics.CodeAnalysis;
using LorbeTo.Extensions;
using LorbeTo.Localization;
using VelvoTix.Android.Members;
using VelvoTix.Android.Native.Interfaces.Views;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.ViewModels;
using VelvoTix.Extensions;
using VelvoTix.Serialization.Interfaces;
using VelvoTix.ViewModels.Interfaces;
using VelvoTix.Views.Interfaces;
using Singulink.Numerics;
using _Microsoft.Android.Resource.Designer;

// ReSharper disable once CheckNamespace
internal static partial class AppConfigurationExtensions
{
    public static DordelixApplicationConfiguration ConfigureDebugLogging(this DordelixApplicationConfiguration configuration)
    {
        return configuration.ConsoleLoggerConfiguration()
            .CompositeUIDebugConfiguration();
    }

    /// <summary>
    /// Keeps every member of UsernameDialogViewModel through trimming. Nothing in this file
    /// references it directly, so without this attribute its members could be removed.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.All, typeof(UsernameDialogViewModel))]
    public static DordelixApplicationConfiguration ConfigureApplication(this DordelixApplicationConfiguration configuration)
    {
        // Order matters here. ConfigureData extends services that ConfigureBalanceService and
        // ConfigureSecurity create, so it must stay after both of them.
        return configuration.ConfigurePlatform()
            .CompositeUIConfiguration(new SectionsApiProvider(), () => new SectionModel { Visibility = true }, true, false)
            .ConfigureApplicationServices()
            .ConfigureBalanceService()
            .ConfigureStorage()
            .ConfigureSecurity()
            .ConfigureData()
            .ConfigureSerializers()
            .ConfigureBindings()
            .ConfigureViewManager()
            .ConfigurePlatformViews()
            .ConfigureViewMappings();
    }

    /// <summary>
    /// Every component before ServiceConfiguration&lt;IViewModelManager&gt;() is added to the
    /// application itself. Only ShellViewModelApiHandler goes to the view-model manager
    /// service.
    /// </summary>
    private static DordelixApplicationConfiguration ConfigureApplicationServices(this DordelixApplicationConfiguration configuration)
    {
        return configuration.WithComponent(new AppShellHandlerProvider())
            .WithComponent(new ApplicationStateStore())
            .WithComponent(new LifecycleChangedHandler())
            .WithComponent(new ApplicationNavigationService())
            .WithComponent(new EnglishStringProvider())
            .WithComponent(new ApplicationResourceProvider())
            .WithComponent(new ApplicationSettingsProvider())
            .WithComponent(new ApplicationLogWriter())
            .WithComponent(new AppErrorHandler())
            .WithComponent(new ModalAlertHandler())
            .WithComponent(new ApplicationMessageBus())
            .WithComponent(new ApplicationCommandRouter())
            .WithComponent(new ApplicationPermissionChecker())
            .WithComponent(new ApplicationClock())
            .WithComponent(new ApplicationTaskScheduler())
            .WithComponent(new ApplicationConfigReader())
            .WithComponent(new ApplicationAnalyticsSink())
            .WithComponent(new DeviceIdHandler())
            .WithComponent(new ApplicationNetworkMonitor())
            .WithComponent(new ApplicationFileAccess())
            .WithComponent(new AppVersionDecorator()) // asks ApplicationEnvironment below for the app's version once and keeps it: a decorator wraps the components after it
            .WithComponent(new ApplicationEnvironment())
            .WithComponent(new ApplicationApiDecorator2())
            .WithComponent(new ExchangeRateHandler())
            .WithComponent(new ApplicationDecoratorsApiHandler())
            .WithComponent(new DeeplinkRewriteDecorator())
            .WithComponent(new ApplicationApiHandler()) // answers ApiRequest2 (a deep link) on the application, as DeepLinkApiHandler below does: a legacy iOS wallet code's link
            .WithComponent(new DeepLinkApiHandler())
            .WithComponent(new SignInService()) // a stand-in for the sign-in service: its sign-in page's link answers as not signed in
            .WithComponent(new DiagnosticsApiHandler2()) // IApiHandlerComponent<IDordelixApplication>: answers ApiTextRequest (the Sentry tags) on the application
            .ServiceConfiguration<IViewModelManager>()
            .WithComponent(new ShellViewModelApiHandler());
    }

    /// <summary>
    /// This creates the CommandHost service, owned by SecurityServiceOwner. Every WithComponent in
    /// this chain attaches to that service. ConfigureData later adds the shared state component to
    /// it.
    /// </summary>
    private static DordelixApplicationConfiguration ConfigureSecurity(this DordelixApplicationConfiguration configuration)
    {
        return configuration.WithService<CommandHost>(new SecurityServiceOwner())
            .WithComponent(new ApiProviderDecorator())
            .WithComponent(new SecurityProviderComponent())
            .WithComponent(new LorbeTo.Crypto.BiometricManager())
            .WithComponent(new SecurityKeyStore())
            .WithComponent(new SecurityRetryPolicy(17))
            .WithComponent(new SecurityAuditLogger())
            .WithComponent(new SecurityCertificateStore())
            .WithComponent(new SecurityTokenIssuer())
            .WithComponent(new SecurityPinValidator())
            .WithComponent(new SecuritySessionTracker())
            .WithComponent(new SecurityEncryptionProvider())
            .WithComponent(new SecurityFallbackHandler(17))
            .WithComponent(new EncryptedStorageHandler(17)) // the password store of ApiRequest/ApiEventRequest, which ApiProviderDecorator above decorates; 17 is its scrypt cost as in the (17) of the two lines of this chain no class of the app has
            .WithComponent(new DisposableSectionHandler(17)) // seals/opens a standard account's secret with the sections key (SectionRequest3/ActivityRequest/VisibilityRequest of ApiCallContext); its byte is the other (17) of the first commit's two (17) lines of this chain
            .WithComponent(new StatusApiHandler()) // the same three requests for a local account, with the device key store's key
            .WithComponent(new DefaultApiHandler())
            .WithComponent(new ApiRequestFlagDecorator())
            .WithComponent(new FlagGatedApiHandler()) // answers FeatureRequest/FeatureStatusRequest (ApiCallContext), the two chains ApiRequestFlagDecorator above decorates
            .WithComponent(new ActiveInstanceApiHandler());
    }

    /// <summary>
    /// This registers shared components on the application and then moves on to three services in
    /// turn: CommandHost, a new ApiContext, and BalanceService. The target service changes at each
    /// ServiceConfiguration or WithService call.
    /// </summary>
    private static DordelixApplicationConfiguration ConfigureData(this DordelixApplicationConfiguration configuration)
    {
        // These instances are each added to more than one service below, so those services share
        // one object. Create them once here and pass the same reference each time.
        var sharedData = new SharedDataComponent();
        var preferences = new SharedPreferencesComponent();
        var cache = new SharedCacheComponent();
        var logger = new SharedLoggerComponent();
        var state = SharedStateComponent.GetInstance();
        // The chain below also adds components to CommandHost and BalanceService.
        // ConfigureSecurity and ConfigureBalanceService register those services, so
        // ConfigureApplication calls both of them before this method.
        return configuration.WithComponent(new AppInitializationHandler())
            .WithComponent(preferences)
            .WithComponent(cache)
            .WithComponent(new NativeApiHandlerComponent())
            .WithComponent(state)
            .WithComponent(logger)
            .WithComponent(DefaultComponentsProvider.DefaultComponentHolder)
            .ServiceConfiguration<CommandHost>()
            .WithComponent(state)
            .WithService<ApiContext>(new DataServiceOwner())
            .WithComponent(new ObservableApiComponent())
            .WithComponent(new ComponentListApiHandler()) // answers ComponentsApiRequest on ApiContext (sent by ObservableApiComponent for each stored wallet): the wallet's components
            .WithComponent(new CachedApiHandlerDecorator())
            .WithComponent(new CryptoCurrencyApiComponent()) // answers ApiProviderRequest on ApiContext (WalletApiProviders.cs): the built-in coins
            .WithComponent(new AddressLookupHandler()) // answers AddressRequest7 on ApiContext (ApiClient.GetContractAddressesAsync, sent by TokenApiHandler)
            .WithComponent(new NetworkInfoHandler())
            .WithComponent(new AddressApiHandlerComponent())
            .WithComponent(new AddressHandler())
            .WithComponent(new WalletApiHandlerComponent())
            .WithComponent(new NetworkApiHandler())
            .WithComponent(new NameResolveHandler())
            .WithComponent(new ApiProviderMetadataDecorator())
            .WithComponent(new BalanceApiHandler2())
            .WithComponent(new DataCacheComponent())
            .WithComponent(new DataQueryExecutor())
            .WithComponent(new DataRepositoryComponent())
            .WithComponent(new DataMappingComponent())
            .WithComponent(new DataDefaultValueProvider())
            .WithComponent(new DataChangeNotifier())
            .WithComponent(new DataTransactionManager())
            .WithComponent(new DataConnectionFactory())
            .WithComponent(new DataSchemaProvider())
            .WithComponent(new DataMigrationRunner())
            .WithComponent(new DataPaginationHelper())
            .WithComponent(new DataSyncScheduler())
            .WithComponent(new DataValidationRules())
            .WithComponent(new DataCompressionCodec())
            .WithComponent(new DataEncryptionLayer())
            .WithComponent(new DataBackupManager())
            .WithComponent(cache)
            .WithComponent(new DataRestoreManager())
            .WithComponent(new KeystoreApiHandler()) // a key's backup file written and a pasted one read back (AddressApiRequest, JsonApiRequest of ApiContext): the data service's backup/restore, which the empty DataBackupManager/DataRestoreManager of this chain name
            .WithComponent(new DataIndexBuilder())
            .WithComponent(new DataSearchProvider())
            .WithComponent(new DataFilterBuilder())
            .WithComponent(new DataSortProvider())
            .WithComponent(new DataGroupingProvider())
            .WithComponent(new DataStatisticsCollector())
            .WithComponent(sharedData)
            .WithComponent(new DataProjectionMapper())
            .WithComponent(preferences)
            .WithComponent(logger)
            .WithComponent(DefaultComponentsProvider.DefaultComponentHolder)
            .ServiceConfiguration<BalanceService>()
            .WithComponent(sharedData);
    }

    public static DordelixApplicationConfiguration ConfigureSerializers(this DordelixApplicationConfiguration configuration)
    {
        // Both serializer components attach to the ISerializer service, with JSON registered
        // first.
        return configuration.ServiceConfiguration<ISerializer>()
            .WithComponent(new SerializerJsonComponent())
            .WithComponent(new ProtobufSerializerComponent());
    }

    private static DordelixApplicationConfiguration ConfigureStorage(this DordelixApplicationConfiguration configuration)
    {
        var storagePath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        // Replace is ordinal and removes every occurrence of "Documents" anywhere in the path, not
        // just the last segment, and leaves the trailing separator in place. For example,
        // "/x/Documents" becomes "/x/".
        storagePath = storagePath.Replace("Documents", "");
        // The storage component receives the trimmed path. The StorageServiceOwner creates the
        // HandlerTarget service that this component belongs to.
        return configuration.WithService<HandlerTarget>(new StorageServiceOwner())
            .WithComponent(new SqliteApiHandler(storagePath, false));
    }

    /// <summary>
    /// This creates BalanceService, owned by ApiServiceOwner, and attaches all of the HTTP,
    /// WebSocket, realtime and API components below to it. This includes the wallet web API
    /// endpoint. ConfigureData adds one more component to this service afterwards.
    /// </summary>
    private static DordelixApplicationConfiguration ConfigureBalanceService(this DordelixApplicationConfiguration configuration)
    {
        // The wallet API's address: the setting LORBETO_WALLET_API points it elsewhere (such as its
        // replacement on this machine, stubs/WalletApi); unset, it is the service's own.
        var walletApi = Environment.GetEnvironmentVariable("LORBETO_WALLET_API") is { Length: > 0 } setting ? setting : "https://wallet-api.example";
        return configuration.WithService<BalanceService>(new ApiServiceOwner())
            .WithComponent(new ApiHandlerDecorator2())
            .WithComponent(new AuthApiHandler()) // IApiHandlerDecorator<ApiOwner, ApiRequest5, …>: signs in the API service's calls (before the sender it decorates)
            .WithComponent(new LorbeTo.Net.HttpRequestHandler(60000L))
            .WithComponent(new HttpLoggingDecorator())
            .WithComponent(new WebSocketComponent())
            .WithComponent(new HttpCookieComponent())
            .WithComponent(new ApiInitializationDecorator()) // the HttpRetryComponent place: the calls wait for the version check (the remote configuration), held while it marks the app outdated
            .WithComponent(new HttpTimeoutComponent(400))
            .WithComponent(new LorbeTo.Net.PusherChannelManager())
            .WithComponent(new HttpAuthComponent())
            .WithComponent(new HttpCacheComponent())
            .WithComponent(new HttpLoggingComponent())
            .WithComponent(new HttpCompressionComponent())
            .WithComponent(new HttpProxyComponent())
            .WithComponent(new HttpCertificateComponent())
            .WithComponent(new HttpHeaderComponent())
            .WithComponent(new HttpRedirectComponent())
            .WithComponent(new WebSocketReconnectComponent())
            .WithComponent(new Orders())
            .WithComponent(new WebSocketFrameComponent())
            .WithComponent(new PusherChannelComponent())
            .WithComponent(new Invoices())
            .WithComponent(new PusherAuthComponent())
            .WithComponent(new RealtimeSubscriptionComponent())
            .WithComponent(new RealtimeMessageComponent())
            .WithComponent(new Customers())
            .WithComponent(new RealtimeBackoffComponent())
            .WithComponent(new ApiRequestBuilderComponent())
            .WithComponent(new ApiResponseParserComponent())
            .WithComponent(new ApiErrorMapperComponent())
            .WithComponent(new ApiRateLimiterComponent())
            .WithComponent(new ApiBatchComponent())
            .WithComponent(new ApiRequestDecorator(50))
            .WithComponent(new BalanceApiProvider()) // answers ApiRequestDecorator's balance batches (BatchApiRequest<BalanceRequest2, …>) on the API service
            .WithComponent(new AssetBalanceApiHandler()) // answers ApiRequestDecorator's collectible batches (BatchApiRequest<CollectibleBalanceRequest, ApiValue>) on the API service
            .WithComponent(new ApiCacheKeyComponent())
            .WithComponent(new ApiAuthTokenComponent())
            .WithComponent(new ApiRefreshComponent())
            .WithComponent(new ApiEndpointComponent())
            .WithComponent(new ApiPayloadComponent())
            .WithComponent(new ApiVersionComponent())
            .WithComponent(new ApiLocaleComponent())
            .WithComponent(new ApiTimeoutComponent())
            .WithComponent(new ApiUserAgentComponent())
            .WithComponent(new ApiMetricsComponent())
            .WithComponent(new ApiTracingComponent())
            .WithComponent(new ApiRetryComponent())
            .WithComponent(new ApiCircuitBreakerComponent())
            .WithComponent(new ApiSerializationComponent())
            .WithComponent(new ApiDeserializationComponent())
            .WithComponent(new ApiProxyComponent())
            .WithComponent(new ApiFallbackComponent())
            .WithComponent(new ApiCompressionComponent())
            .WithComponent(new ApiEncryptionComponent())
            .WithComponent(new ApiSigningComponent())
            .WithComponent(new ApiCertificatePinComponent())
            .WithComponent(new ApiHostComponent())
            .WithComponent(new ApiRouteComponent())
            .WithComponent(new ApiHeaderComponent())
            .WithComponent(new ApiConcurrencyComponent(20))
            .WithComponent(new PoolApiHandler()) // the first commit's ApiQueueComponent, whose pool records (ApiQueueComponent/DataKey03.cs) are PoolApiHandler's
            .WithComponent(new ApiStreamComponent())
            .WithComponent(new ApiUploadComponent())
            .WithComponent(new ApiDownloadComponent())
            .WithComponent(new ApiProgressComponent())
            .WithComponent(new ApiThrottleComponent(10))
            .WithComponent(new ApiLoggerComponent())
            .WithComponent(new ApiConnectivityComponent())
            .WithComponent(new ApiOfflineComponent())
            .WithComponent(new ApiSyncComponent(10))
            .WithComponent(new ApiDefaultComponent())
            .WithComponent(new ApiMockComponent())
            .WithComponent(new ApiStubComponent())
            .WithComponent(new LifecycleApiDecorator()) // the ApiSessionComponent place: the calls wait while the app is not initialized and active
            .WithComponent(new ApiCookieStoreComponent())
            .WithComponent(new ApiTokenStoreComponent())
            .WithComponent(new ApiWalletComponent())
            .WithComponent(new ApiNotificationComponent())
            .WithComponent(new ApiFeatureFlagComponent())
            .WithComponent(new ApiLocalizationComponent())
            .WithComponent(new ApiDiagnosticsComponent())
            .WithComponent(new ApiResultCacheComponent(10))
            .WithComponent(new ApiHealthCheckComponent())
            .WithComponent(new WalletApiEndpointComponent(walletApi, 0))
            .WithComponent(new WalletApiEndpointComponent(walletApi, 0, ApiStatus.Get))
            .WithComponent(new WalletApiEndpointComponent(walletApi, 0, ApiStatus.bjuk)) // the games catalog's API (CatalogApiHandler): no file names its own address, so it is the wallet API's
            .WithComponent(new WalletApiEndpointComponent(walletApi, 0, ApiStatus.Balances)) // the balances and collectibles jobs' APIs (BalanceApiProvider, AssetBalanceApiHandler):
            .WithComponent(new WalletApiEndpointComponent(walletApi, 0, ApiStatus.FetchAssetBalances)) // no file names their own addresses, so they are the wallet API's
            .WithComponent(new WalletApiEndpointComponent(walletApi, 0, ApiStatus.Transactions)) // the staking transactions' API (TransactionApiHandler2): no file names its own address, so it is the wallet API's
            .WithComponent(new GraphQlEndpointHandler())
            .WithComponent(new PendingClaimsApiHandler())
            .WithComponent(new BeamClaimComponent())
            .WithComponent(new BeamQueryHandler())
            .WithComponent(new TransactionHashesHandler())
            .WithComponent(new PoolsApiProvider())
            .WithComponent(new BalanceListApiHandler())
            .WithComponent(new SwapQuoteHandler())
            .WithComponent(new ProjectConfigApiHandler())
            .WithComponent(new ConfigApiHandler()) // answers ApiRequest7 (the remote configuration's chain info, which ApiHandlerDecorator2 above loads) on the API service
            .WithComponent(new SessionHandler())
            .WithComponent(new AddressApiProvider())
            .WithComponent(new WalletHeaderHandler())
            .WithComponent(new WalletsApiHandler())
            // The wallets' synced records (ApiHandlerCacheComponent): loaded (ParameterApiRequest) and saved (ItemsApiRequest) with the sync API. No
            // empty place of this chain fits them: the one named for syncing is ApiSyncComponent's, the others name other jobs or, in the
            // first commit's JSON contexts, carry GraphQL bodies, where these two send {"params": …} bodies of their own
            .WithComponent(new SyncStateApiProvider())
            .WithComponent(new ContactUploadHandler())
            .WithComponent(new SessionApiProvider2())
            .WithComponent(new SessionApiProvider())
            .WithComponent(new ServiceHandler()) // IApiHandlerComponent<ApiOwner>: answers ExternalRequest (a DApp session connect) on the API service
            .WithComponent(new CatalogApiHandler()) // IApiHandlerComponent<ApiOwner>: answers NamedApiRequest (the games catalog, page by page) on the API service
            .WithComponent(new VerifyAccountHandler())
            .WithComponent(new NetworkApiComponent()) // answers NamedAddressApiRequest (a network's endpoint list) on the API service
            .WithComponent(new OfferIdApiHandler())
            .WithComponent(new PoolOffersApiComponent())
            .WithComponent(new RewardsHandler())
            .WithComponent(new StakingPoolsProvider())
            .WithComponent(new WalletRequestHandler())
            .WithComponent(new FeeEstimateHandler())
            .WithComponent(new SwapApiHandler())
            .WithComponent(new TransactionApiComponent()) // answers CreateExchangeTransactionRequest (a swap's exchange transactions, StakingSection) on the API service
            .WithComponent(new ChainNameHandler())
            .WithComponent(new ChainAddressApiHandler())
            .WithComponent(new DerivationPathHandler())
            .WithComponent(new AllowanceHandler())
            .WithComponent(new BalanceHandler())
            .WithComponent(new CoinApiProvider())
            .WithComponent(new AmountApiHandler())
            .WithComponent(new UtxoProvider())
            .WithComponent(new BalanceMigrationHandler())
            .WithComponent(new NetworkInfoApiHandler())
            .WithComponent(new TokenProviderComponent())
            .WithComponent(new TokenBalanceComponent())
            .WithComponent(new PriceApiHandler())
            .WithComponent(new PriceQuoteHandler())
            .WithComponent(new ApiExceptionHandlerComponent());
    }

    private static DordelixApplicationConfiguration ConfigureViewManager(this DordelixApplicationConfiguration configuration)
    {
        return configuration.ServiceConfiguration<IViewManager>()
            .WithComponent(new ViewApiHandler())
            .WithComponent(new PopupViewPresenter());
    }

    private static DordelixApplicationConfiguration ConfigureBindings(this DordelixApplicationConfiguration configuration)
    {
        // The macro visitor is added during the pre-initialization step, before any binding
        // expression is parsed.
        configuration.GetMacrosPreInitializer().AddVisitor(new MacroExpressionVisitor());
        // The true argument is passed to the provider together with BindingExtensions, so that
        // type's extension methods become available to binding expressions.
        configuration.GetExtensionMethodProvider().Add(typeof(BindingExtensions), true);
        // The views' generated bindings, registered with the binding manager's binding generator.
        RewardsViewBindings.RegisterViewBindings(configuration);
        // These are static registrations that hold for the whole process. They only cover these
        // three source/target pairs: long to long, int to long, and decimal to BigDecimal.
        DordelixExtensions.RegisterNullableConverterAot<long, long>();
        DordelixExtensions.RegisterNullableConverterAot<int, long>();
        DordelixExtensions.RegisterNullableConverterAot<decimal, BigDecimal>();
        var manager = configuration.GetAttachedMemberProvider();
        // The raw data-context member is both the source each getter reads and the member it
        // observes. That way every section member below is evaluated again whenever the view's
        // data context changes.
        var accessor = ObjectBaseBindableMembers.GetDataContextRawAccessorMember(null);

        // If the data context does not unwrap to the requested section type, the getter returns
        // EmptySection.Instance2 instead of null. This rule holds for all five builders.
        ViewMemberBindings.CreateDimensionsBuilder()
            .Getter((member, target, metadata) =>
                DordelixExtensions.TryUnwrapDataContext<IDimensionsSection>(accessor.GetValue(target, metadata)) ?? EmptySection.Instance2)
            .Observable(accessor)
            .Build(manager);
        ViewMemberBindings.CreateCardBuilder()
            .Getter((member, target, metadata) =>
                DordelixExtensions.TryUnwrapDataContext<CardInfo>(accessor.GetValue(target, metadata)) ?? EmptySection.Instance2)
            .Observable(accessor)
            .Build(manager);
        ViewMemberBindings.CreateMarginsBuilder()
            .Getter((member, target, metadata) =>
                DordelixExtensions.TryUnwrapDataContext<IMarginSection>(accessor.GetValue(target, metadata)) ?? EmptySection.Instance2)
            .Observable(accessor)
            .Build(manager);
        ViewMemberBindings.CreatePaddingBuilder()
            .Getter((member, target, metadata) =>
                DordelixExtensions.TryUnwrapDataContext<IPaddedSection>(accessor.GetValue(target, metadata)) ?? EmptySection.Instance2)
            .Observable(accessor)
            .Build(manager);
        ViewMemberBindings.CreateMinDimensionsBuilder()
            .Getter((member, target, metadata) =>
                DordelixExtensions.TryUnwrapDataContext<ISizedSection>(accessor.GetValue(target, metadata)) ?? EmptySection.Instance2)
            .Observable(accessor)
            .Build(manager);

        // The app's own view members its generated bindings set ("TextColor() …", "Hint() …"), each
        // kept for its view.
        RewardPercentHelper.CreateTextColorProperty().Build(manager);
        RewardPercentHelper.CreateImageTintProperty().Build(manager);
        RewardPercentHelper.CreateSecureEditTextProperty().Build(manager);
        RewardPercentHelper.HintPropertyBuilder().Build(manager);
        RewardPercentHelper.PrefixTextPropertyBuilder().Build(manager);
        RewardPercentHelper.StrikethroughTextPropertyBuilder().Build(manager);
        RewardPercentHelper.StyleProperty().Build(manager);
        RewardPercentHelper.FontStyleProperty().Build(manager);
        RewardPercentHelper.TextAlignmentExProperty().Build(manager);
        RewardPercentHelper.SecureTextBuilder().Build(manager);
        RewardPercentHelper.SetCursorAtBeginningBuilder().Build(manager);
        RewardPercentHelper.IsLoadingBuilder().Build(manager);
        // The text field's own events its bindings run commands on ("EndIconClick …", "DeleteKeyClick …", "Scanned …").
        RewardPercentHelper.CreateEndIconClickEvent().Build(manager);
        RewardPercentHelper.CreateDeleteKeyClickEvent().Build(manager);
        RewardPercentHelper.CreateScannedEvent().Build(manager);
        // The platform's view members the main shell's bindings set ("Content …", "Refreshing …").
        ViewBaseBindableMembers.ContentPropertyBuilder().Build(manager);
        ViewBaseBindableMembers.RefreshingPropertyBuilder().Build(manager);

        // The lambda reads IDordelixService<IDordelixApplication>.Instance each time the member is
        // evaluated, not when it is registered. The application instance must therefore be
        // available before any binding reads Name.
        manager.Register(ExpressionMemberFactory<LocalizedString>.CreateObservableMember<Address>("Name",
            address => ApplicationExtensions.InvokeLocalizedStringObservable(IDordelixService<IDordelixApplication>.Instance, address, null), null), null);
        // This works like Name but goes through the by-key lookup. It also resolves the
        // application instance on every evaluation.
        manager.Register(ExpressionMemberFactory<LocalizedString>.CreateObservableMember<Address>("NameOrWalletName",
            address => ApplicationExtensions.InvokeLocalizedStringObservableByKey(IDordelixService<IDordelixApplication>.Instance, address, null), null), null);

        // One BindingManagerComponent is registered both on the application and on the
        // IBindingManager service, so both refer to the same object.
        var bindingManager = new BindingManagerComponent();
        return configuration.WithComponent(bindingManager)
            .ServiceConfiguration<IBindingManager>()
            .WithComponent(bindingManager);
    }

    private static DordelixApplicationConfiguration ConfigureViewMappings(this DordelixApplicationConfiguration configuration)
    {
        var viewMappingProvider = configuration.GetViewMappingProvider();
        // This predicate is true for any strict lookup. A non-strict lookup matches only the exact
        // type, so a subclass of MainViewModel is rejected when isStrict is false. The mappings
        // below follow the same rule for their own types.
        viewMappingProvider.AddMapping(CreateActivityMapping(typeof(MainViewModel), Resource.Layout.main), false, null, (mapping, itemType, isStrict, id, index, metadata) => isStrict || itemType == typeof(MainViewModel));
        viewMappingProvider.AddMapping(CreateActivityMapping(typeof(ShellViewModel), Resource.Layout.shell), false, null, (mapping, itemType, isStrict, id, index, metadata) => isStrict || itemType == typeof(ShellViewModel));
        viewMappingProvider.AddMapping(CreateActivityMapping(typeof(BarcodeScannerView), Resource.Layout.barcode_scanner), false, null, (mapping, itemType, isStrict, id, index, metadata) => isStrict || itemType == typeof(BarcodeScannerView));
        viewMappingProvider.AddMapping(CreateActivityMapping(typeof(MediaDataContext), Resource.Layout.video_viewer), false, null, (mapping, itemType, isStrict, id, index, metadata) => isStrict || itemType == typeof(MediaDataContext));
        viewMappingProvider.AddMapping(CreateBottomSheetMapping(typeof(BottomSheetShellViewModel), Resource.Layout.shell_bottom_sheet, null), false, null, (mapping, itemType, isStrict, id, index, metadata) => isStrict || itemType == typeof(BottomSheetShellViewModel));
        viewMappingProvider.AddMapping(CreatePopupMapping(typeof(IPopupViewModel), Resource.Layout.shell_popup), false, null, (mapping, itemType, isStrict, id, index, metadata) => isStrict || itemType == typeof(IPopupViewModel));
        return configuration;
    }

    /// <summary>
    /// Activity mappings take no extra metadata and bind the layout to IActivityView.
    /// </summary>
    private static VelvoTix.Android.Views.ResourceViewMapping CreateActivityMapping(Type viewModelType, int layoutId)
    {
        return new VelvoTix.Android.Views.ResourceViewMapping(layoutId, viewModelType, typeof(IActivityView), null, null);
    }

    /// <summary>
    /// A null metadata argument falls back to NativeCoreUtils.BottomSheetMappingMetadata. The only
    /// caller passes null, so bottom sheets always use that default.
    /// </summary>
    private static VelvoTix.Android.Views.ResourceViewMapping CreateBottomSheetMapping(Type viewModelType, int layoutId, Android.OS.Bundle? metadata)
    {
        return new VelvoTix.Android.Views.ResourceViewMapping(layoutId, viewModelType, typeof(IDialogFragmentView),
            null, metadata ?? LorbeTo.Native.NativeCoreUtils.BottomSheetMappingMetadata);
    }

    /// <summary>
    /// Popups always carry NativeCoreUtils.PopupMappingMetadata and bind to the IPopupView view
    /// type.
    /// </summary>
    private static VelvoTix.Android.Views.ResourceViewMapping CreatePopupMapping(Type viewModelType, int layoutId)
    {
        return new VelvoTix.Android.Views.ResourceViewMapping(layoutId, viewModelType, typeof(LorbeTo.Native.Interfaces.IPopupView),
            null, LorbeTo.Native.NativeCoreUtils.PopupMappingMetadata);
    }
}
