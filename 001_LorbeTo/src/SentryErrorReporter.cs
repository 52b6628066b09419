/*
 * Reports crashes and app errors to Sentry, and defines request types and a name-to-address
 * handler used by the wider app. SentryErrorReporter answers three application requests:
 * EnsureAppInitializedRequest initializes the SDK, sets the user id and registers
 * HttpRequestBreadcrumbDecorator, while OnUnhandledExceptionRequest and OnAppErrorRequest pass
 * exceptions through CaptureException. The before-send callback and every instance share one
 * static stack-trace counter, guarded by a lock, that drops repeated reports. The decorator wraps
 * each ApiRequest5 call, recording breadcrumbs and attaching request and response details to the
 * scope. The remaining types are request objects for network and section workflows, plus
 * ChainAddressApiHandler, which posts a domain query and turns each returned chain name into a
 * network.
 */
global using ApplicationLogWriter = SentryErrorReporter; // the configuration's name of the crash reporter (ConfigureApplicationServices)
using System;
using System.Collections.Immutable;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Api;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Sentry;

/// <summary>
/// Handles three application requests. Initialization must run before the capture paths do anything
/// useful, because they send through the SentrySdk that it configures.
/// </summary>
internal sealed class SentryErrorReporter : IApiHandlerComponent<IDordelixApplication, OnUnhandledExceptionRequest, Unit>,
    ISupportApiHandlerComponent<IDordelixApplication, OnUnhandledExceptionRequest>,
    IApiHandlerComponent<IDordelixApplication, EnsureAppInitializedRequest, Task>,
    ISupportApiHandlerComponent<IDordelixApplication, EnsureAppInitializedRequest>,
    IApiHandlerComponent<IDordelixApplication, OnAppErrorRequest, ValueTask<IAppErrorInfo?>>,
    ISupportApiHandlerComponent<IDordelixApplication, OnAppErrorRequest>
{
    #region Fields

    /// <summary>
    /// Serializes the before-send callback's updates to stackTraceCounts, since events may be sent
    /// from several threads.
    /// </summary>
    private static readonly Lock stackTraceLock = new();
    /// <summary>
    /// Maps each reported exception's stack trace text to how many times it reached the before-send
    /// callback; nothing here removes entries, so counts last for the life of the process.
    /// </summary>
    private static DictionarySlim<string, int> stackTraceCounts = new(3, null);

    #endregion

    #region Implementation

    /// <summary>
    /// Handles unhandled exceptions and returns default, so the request's result carries no value.
    /// </summary>
    public Unit TryInvoke(OnUnhandledExceptionRequest request, IDordelixApplication owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Skips exceptions in which TryGetException finds an ObjectDisposedException, and those of
        // the Binding and Aot types; anything else goes to CaptureException.
        if (request.Exception.TryGetException<ObjectDisposedException>() == null &&
            request.Type != UnhandledExceptionType.Binding && request.Type != UnhandledExceptionType.Aot)
            CaptureException(request.Exception);

        return default;
    }

    /// <summary>
    /// Configures the SDK synchronously and returns an already completed task. The scope task from
    /// ConfigureScopeAsync is not awaited, so the user id may be set after this method returns.
    /// </summary>
    public Task TryInvoke(EnsureAppInitializedRequest request, IDordelixApplication owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var app = owner;
        SentrySdk.Init(options =>
        {
            // The crash reports' address: the setting LORBETO_SENTRY_DSN points it elsewhere (such as
            // the stand-in on this machine, a route of stubs/WalletApi); unset, it is the service's own.
            options.Dsn = Environment.GetEnvironmentVariable("LORBETO_SENTRY_DSN") is { Length: > 0 } setting ? setting : "https://PUBLIC_KEY@sentry.example/0";
            // Events whose exception is one of these types are dropped by the SDK before sending,
            // so cancellations, timeouts and aborted or expected failures are not reported.
            options.AddExceptionFilterForType<OperationCanceledException>();
            options.AddExceptionFilterForType<TimeoutException>();
            options.AddExceptionFilterForType<AbortedRequestException>();
            options.AddExceptionFilterForType<ExpectedAppException>();
            // Tags every report with the app version, so reports group by release.
            options.Release = app.AppVersion();
            options.ReportAssembliesMode = ReportAssembliesMode.None;
            options.DetectStartupTime = StartupTimeDetectionMode.None;

            // Turns off native ANR detection and the automatic breadcrumbs and activity tracing,
            // leaving the breadcrumbs that this code adds through SentrySdk.AddBreadcrumb.
            options.Native.AnrEnabled = false;
            options.Native.EnableAppComponentBreadcrumbs = false;
            options.Native.EnableAppLifecycleBreadcrumbs = false;
            options.Native.EnableSystemEventBreadcrumbs = false;
            options.Native.EnableUserInteractionBreadcrumbs = false;
            options.Native.EnableActivityLifecycleBreadcrumbs = false;
            options.Native.EnableAutoActivityLifecycleTracing = false;

            // Java network and IO failures are filtered too, so connectivity problems on the
            // device do not become reports.
            options.AddExceptionFilterForType<Java.Net.SocketTimeoutException>();
            options.AddExceptionFilterForType<Java.IO.IOException>();
            options.AddExceptionFilterForType<Java.Net.SocketException>();
            options.AddExceptionFilterForType<Java.Net.ConnectException>();

            // Sends at most two events per distinct stack trace; returning null drops the event.
            // For example, the same stack trace seen three times counts 1 and 2 and is sent, then
            // counts 3, which is above 2, and is dropped. Events with no exception or no stack
            // trace pass through without being counted.
            options.SetBeforeSend((e, _) =>
            {
                if (e.Exception?.StackTrace == null) return e;
                lock (stackTraceLock)
                    if (++stackTraceCounts.GetOrAddValueRef(e.Exception.StackTrace) > 2)
                        return null;

                return e;
            });
        });
        // Sets the user id to the address that ApiClient.GetEthAddress returns, so reports can be
        // told apart by wallet.
        SentrySdk.ConfigureScopeAsync(async scope =>
        {
            scope.User.Id = await ApiClient.GetEthAddress(IDordelixService<IDordelixApplication>.Instance, false, null, CancellationToken.None).ConfigureAwait(false);
        });

        // Registers the breadcrumb decorator on the ApiOwner service, so ApiRequest5 calls handled
        // there pass through it.
        IDordelixService<ApiOwner>.Instance.AddComponent(new HttpRequestBreadcrumbDecorator());
        return Task.CompletedTask;
    }

    /// <summary>
    /// Reports app errors unless ShellRefreshHelper.IsExpectedError accepts them. The default
    /// ValueTask completes with null, so no IAppErrorInfo is supplied.
    /// </summary>
    public ValueTask<IAppErrorInfo?> TryInvoke(OnAppErrorRequest request, IDordelixApplication owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!ShellRefreshHelper.IsExpectedError(request.Exception))
            CaptureException(request.Exception);

        return default;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Shared by both capture paths. An exception containing a SuppressibleException whose Severity
    /// has the Silent flag is never sent; the other exceptions still meet the filters and the
    /// before-send callback.
    /// </summary>
    private static void CaptureException(Exception exception)
    {
        var suppressible = exception.TryGetException<SuppressibleException>();
        if (suppressible != null && suppressible.Severity.HasFlag<ErrorSeverity, int>(ErrorSeverity.Silent))
            return;

        SentrySdk.CaptureException(exception);
    }

    /// <summary>
    /// Compares case-insensitively against three header names; their values are replaced with
    /// "[Filtered]" in both the request and the response context.
    /// </summary>
    private static bool IsSensitiveHeader(string key) =>
        string.Equals(key, "Authorization", StringComparison.OrdinalIgnoreCase) ||
        string.Equals(key, "Cookie", StringComparison.OrdinalIgnoreCase) ||
        string.Equals(key, "Set-Cookie", StringComparison.OrdinalIgnoreCase);

    #endregion

    #region Nested types

    /// <summary>
    /// Decorates the ApiRequest5 handler chain at priority 20. It adds a begin breadcrumb, then
    /// either an end breadcrumb with the status code or a failed breadcrumb.
    /// </summary>
    private sealed class HttpRequestBreadcrumbDecorator : IApiHandlerDecorator<ApiOwner, ApiRequest5, ValueTask<ApiResponse>>
    {
        #region Fields

        /// <summary>
        /// The rest of the handler chain, which TryInvoke forwards the request to.
        /// </summary>
        private ApiProviderDecoratedComponents<ApiOwner, ApiRequest5, ValueTask<ApiResponse>> components;
        private ApiOwner? owner;

        #endregion

        #region Properties

        public ApiProviderDecoratedComponents<ApiOwner, ApiRequest5, ValueTask<ApiResponse>> Components
        {
            get => components;
            set => components = value;
        }

        public int Priority => 20;

        public ApiOwner? Owner
        {
            get => owner;
            set => owner = value;
        }

        #endregion

        #region Implementation

        public async ValueTask<ApiResponse?> TryInvoke(ApiRequest5 request,
            ApiOwner owner,
            IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            // The breadcrumb joins the request id and URI with a bar, such as "begin http request
            // 7|" followed by the URI.
            var breadcrumb = $"begin http request {request.Id}|{request.Uri()}";
            SentrySdk.AddBreadcrumb(breadcrumb);
            try
            {
                // Data holds a body only when the request is an HttpRequestData; otherwise it
                // stays null.
                var req = new SentryRequest
                {
                    Url = request.Uri(),
                    Method = request.Method().Name,
                    Data = (request as HttpRequestData)?.Body
                };
                foreach (var (key, value) in request.Headers)
                    req.Headers[key] = IsSensitiveHeader(key) ? "[Filtered]" : value;
                // Each call replaces the scope's Request, so a report carries the most recently
                // set request.
                SentrySdk.ConfigureScope(scope => scope.Request = req);

                var response = await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
                // A null response returns without an end breadcrumb or a response context.
                if (response == null)
                    return null;

                var resp = new Sentry.Protocol.Response
                {
                    StatusCode = (short)response.HttpCode
                };
                foreach (var (key, value) in response.Headers)
                    resp.Headers[key] = IsSensitiveHeader(key) ? "[Filtered]" : value;
                // Reads the body only for non-200 responses that have one, so a 404 or even a 201
                // attaches its bytes while a 200 never does. The using block disposes the buffer
                // after copying it.
                if (response.HttpCode != 200 && response.HasBody)
                    using (var buffer = response.Read())
                        resp.Data = buffer.ToArray();

                // Stored under the "response" key, replacing the previous response context.
                SentrySdk.ConfigureScope(scope => scope.Contexts["response"] = resp);
                SentrySdk.AddBreadcrumb($"end http request {request.Id}|{request.Uri()}|{response.HttpCode}");
                return response;
            }
            catch
            {
                // Records the failure, then rethrows with throw, which keeps the original stack
                // trace for the before-send callback's counting.
                SentrySdk.AddBreadcrumb($"failed http request {request.Id}|{request.Uri()}");
                throw;
            }
        }

        #endregion
    }

    #endregion
}

/// <summary>
/// Carries a network together with values fixed at construction; only the network can change
/// afterwards, through SetNetwork. The arrays are kept as references, not copied.
/// </summary>
internal sealed class NetworkApiRequest4 : ApiRequestBase2, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, NetworkApiRequest4, ValueTask<ProjectResult>>
{
    private readonly long timeout;
    private readonly ClaimConditionDto[] pinnedCertificates;
    private readonly string[] hosts;
    private Network2 network;

    public NetworkApiRequest4(Network2 network, long timeout, string[] hosts, ClaimConditionDto[] pinnedCertificates)
    {
        SetNetwork(network);
        this.timeout = timeout;
        this.hosts = hosts;
        this.pinnedCertificates = pinnedCertificates;
    }

    public Network2 Network => network;

    public long ProjectId => timeout;

    public string[] AssetIds => hosts;

    public ClaimConditionDto[] Conditions => pinnedCertificates;

    public void SetNetwork(Network2 value)
    {
        network = value;
    }
}

/// <summary>
/// Section request carrying an address list and an asset; the constructor checks both with
/// Should.NotBeNull, and the section kind is Obligatory.
/// </summary>
internal sealed class AddressesSectionApiRequest : ISectionApiRequest<AddressesSectionApiRequest, bool>, IAsyncApiRequestBase
{
    private readonly ImmutableList<Address> addresses;
    private readonly IDecorable<ApiAsset> asset;

    public AddressesSectionApiRequest(ImmutableList<Address> addresses, IDecorable<ApiAsset> asset)
    {
        Should.NotBeNull(addresses, nameof(addresses));
        Should.NotBeNull(asset, nameof(asset));
        this.addresses = addresses;
        this.asset = asset;
    }

    public ImmutableList<Address> GetAddresses() => addresses;

    public ActionType GetSectionKind() => ActionType.Obligatory;

    public IDecorable<ApiAsset> GetAsset() => asset;
}

internal sealed class DefaultSectionApiRequest : ISectionApiRequest<DefaultSectionApiRequest, HeaderEntry>, IAsyncApiRequestBase
{
    /// <summary>
    /// The single shared instance, created once by the static constructor.
    /// </summary>
    public static readonly DefaultSectionApiRequest Instance2;

    static DefaultSectionApiRequest()
    {
        Instance2 = new DefaultSectionApiRequest();
    }

    protected DefaultSectionApiRequest()
    {
    }
}

/// <summary>
/// Single shared instance whose HandleAsync shows a confirmation toast after the section closes.
/// </summary>
internal sealed class PasswordChangeSectionApiRequest : IHasNestedSectionApiRequest<PasswordChangeSectionApiRequest, bool>, IAsyncApiRequestBase, IHasOpenHandlerSectionApiRequest<bool>, IHasCloseHandlerSectionApiRequest<bool>
{
    public static readonly PasswordChangeSectionApiRequest Instance2;

    static PasswordChangeSectionApiRequest()
    {
        Instance2 = new PasswordChangeSectionApiRequest();
    }

    private PasswordChangeSectionApiRequest()
    {
    }

    public async ValueTask<Optional<bool>> HandleAsync(IDordelixApplication owner, IShell shell, Optional<bool> result, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The toast appears only when GetValueOrDefault yields true; the result is returned
        // unchanged either way.
        if (result.GetValueOrDefault())
            await ApiClient.ShowToastAsync(owner, I18n.PasswordChanged, (Icon2)IconItem.Lock(), null, false, metadata, cancellationToken).ConfigureAwait(false);
        return result;
    }

    public ISectionApiRequest<bool>? TryGetWorkflowSectionRequest(IReadOnlyMetadataContext metadata)
    {
        // Returns a new WorkflowSectionRequest4 on each call; metadata is not used.
        return new WorkflowSectionRequest4();
    }
}

/// <summary>
/// Resolves a name to chain addresses by posting a DomainQuery and mapping each returned entry to
/// its network.
/// </summary>
internal sealed class ChainAddressApiHandler : IApiHandlerComponent<ApiOwner>, ISupportRequestComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, MemoryRequest, ValueTask<ItemOrIReadOnlyCollection<(string Address, Network2 Network)>>>
{
    /// <summary>
    /// Asks the wallet API for the addresses a name (a domain such as "alice.dot") stands for, with
    /// the chain of each (ApiClient.ResolveAsync).
    /// </summary>
    public ValueTask<ItemOrIReadOnlyCollection<(string Address, Network2 Network)>> TryInvoke(MemoryRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Flags start empty; CreateDomainQuery takes them by ref but leaves them unchanged.
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateDomainQuery(request, out var uri, out var requestType, out var responseType, ref flags);
        // ApiCall.InvokeAsync sends the body, then passes the typed response to GetAddressEntries
        // to build the result.
        return ApiCall.InvokeAsync(owner, uri, body, requestType, responseType, flags,
            response => GetAddressEntries(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    /// <summary>
    /// Looks up each entry's chain name one at a time, in response order, so two entries make two
    /// sequential GetNetworkAsync calls.
    /// </summary>
    public async ValueTask<ItemOrIReadOnlyCollection<(string, Network2)>> GetAddressEntries(ApiOwner owner,
        MemoryRequest request, ApiResponse3<ApiResult4<ChainAddressEntry[]>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var items = new ItemOrList<(string, Network2)>();
        foreach (var entry in response.GetData(null).Items)
            items.Add((entry.Address, await ApiClient.GetNetworkAsync(IDordelixService<ApiContext>.Instance, entry.Chain, metadata, cancellationToken).ConfigureAwait(false)));
        return items.ToItemOrList();
    }

    /// <summary>
    /// Fills in the endpoint id, the request and response JSON type info, and a body built from the
    /// request's text.
    /// </summary>
    public DomainQuery CreateDomainQuery(MemoryRequest request, out string uri, out JsonTypeInfo<JsonContainer<DomainQuery>> requestTypeInfo, out JsonTypeInfo<ApiResponse3<ApiResult4<ChainAddressEntry[]>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        uri = "cbbcd9b7-a1bc-4c10-b02d-1d1fd3d61044";
        requestTypeInfo = JsonContexts.Default().DomainQueryContainer;
        responseTypeInfo = JsonTypeRegistry.Default().ChainAddressResponse;
        return new DomainQuery(request.GetText());
    }

    /// <summary>
    /// Every call is a POST, and the uri is left unchanged.
    /// </summary>
    public ApiStatus GetHttpMethod(MemoryRequest request, ref string uri)
    {
        return ApiStatus.Post;
    }
    #region Nested types

    /// <summary>
    /// Request body for the lookup; JsonConstructor lets System.Text.Json bind the domain parameter
    /// when deserializing.
    /// </summary>
    public sealed class DomainQuery
    {
        [JsonConstructor]
        public DomainQuery(ReadOnlyMemory<char> domain)
        {
            Domain = domain;
        }

        public ReadOnlyMemory<char> Domain { get; }
    }

    /// <summary>
    /// One resolved address with the chain name that GetAddressEntries turns into a Network2.
    /// </summary>
    public sealed class ChainAddressEntry
    {
        [JsonConstructor]
        public ChainAddressEntry(string chain, string address)
        {
            Chain = chain;
            Address = address;
        }

        public string Chain { get; }

        public string Address { get; }
    }

    #endregion
}
