// The configuration's ApiHostComponent: the first commit's JSON metadata gives that place a body
// of one object and an answer holding a list of its own entries, the shape of this handler's host
// query and DApp configuration (with its feature rules). One class under two names.
global using ApiHostComponent = DAppFeatureProvider;

using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// Handles a URL request in two steps. TryInvoke builds the host query through
/// GetFeatureRequestInfo, and the API call hands the decoded answer to LoadFeatures, which resolves
/// the configured network and filters the feature rules against the URL.
/// </summary>
internal sealed class DAppFeatureProvider : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, UrlRequest, ValueTask<IReadOnlyDictionary<string, DAppFeature>>>
{
    #region Methods

    /// <summary>
    /// Asks the wallet API for the configuration of the URL's host and gives the features it grants
    /// the URL.
    /// </summary>
    public ValueTask<IReadOnlyDictionary<string, DAppFeature>> TryInvoke(UrlRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Starts with no flags; GetFeatureRequestInfo may set them before they go to the call.
        var flags = default(EnumFlags<ApiFlags>);
        var body = GetFeatureRequestInfo(request, out var id, out var requestType, out var responseType, ref flags);
        return ApiCall.InvokeAsync(owner, id, body, requestType, responseType, flags, response => LoadFeatures(owner, request, response, metadata, cancellationToken),
            metadata, cancellationToken);
    }

    /// <summary>
    /// Reports the handler as available for every URL request, without inspecting it.
    /// </summary>
    public ApiStatus? CheckRequest(UrlRequest request, ref string requestId) => ApiStatus.Always;

    public async ValueTask<IReadOnlyDictionary<string, DAppFeature>> LoadFeatures(ApiOwner owner, UrlRequest request, ApiResponse3<ApiResult4<DAppConfig>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // An answer without a configuration, or a network id the client can't resolve, yields an
        // empty read-only dictionary rather than null.
        var config = response.GetResult(null).Data;
        if (config == null)
            return ReadOnlyDictionary<string, DAppFeature>.Empty;

        var network = await ApiClient.GetNetworkAsync(IDordelixService<ApiContext>.Instance, config.Network, metadata, cancellationToken).ConfigureAwait(false);
        return network != null ? GetFeatures(request, config, network) : ReadOnlyDictionary<string, DAppFeature>.Empty;
    }

    public HostQuery GetFeatureRequestInfo(UrlRequest request, out string requestId, out JsonTypeInfo<JsonContainer<HostQuery>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<DAppConfig>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        requestId = "472247c6-634c-4ddd-8a09-57f94d32b131";
        requestTypeInfo = JsonContexts.GetDefault().JsonContainerHostQuery;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4DAppConfig;
        // Only the URL's authority is sent: the host, plus the port when it is not the scheme's
        // default. So every path on one host shares one configuration.
        return new HostQuery(request.Url.Authority.AsMemory());
    }

    private static IReadOnlyDictionary<string, DAppFeature> GetFeatures(UrlRequest request, DAppConfig config, Network2 network)
    {
        // Two features with the same GetName() value would make Dictionary.Add throw.
        var features = new Dictionary<string, DAppFeature>();
        if (config.Features.Length == 0)
            return features;

        foreach (var rule in config.Features)
        {
            var feature = GetFeature(rule, request, config, network);
            if (feature != null)
                features.Add(feature.GetName(), feature);
        }

        return features;
    }

    private static DAppFeature? GetFeature(FeatureRule rule, UrlRequest request, DAppConfig config, Network2 network)
    {
        if (!IsMatch(request, rule))
            return null;

        // Lower-casing first lets the "https" prefix check also match an upper-case scheme; the
        // lower-cased URL is also what the feature stores.
        var url = config.Url.ToLowerInvariant();
        return new WebDAppFeature(rule.Feature, url, url.StartsWith("https"), config.IsTrusted, network);
    }

    private static bool IsMatch(UrlRequest request, FeatureRule item)
    {
        // A rule with no routes never matches. Any feature other than BEAM (compared
        // case-insensitively) matches once it has a route, and only BEAM checks the URL path
        // against its first route.
        if (item.Routes.Length == 0)
            return false;
        if (!item.Feature.Equals("BEAM", StringComparison.OrdinalIgnoreCase))
            return true;

        var route = item.Routes[0];
        // Drops the leading '/' and compares the parts before the last '/'. A path
        // "/apps/game/index.html" gives "apps/game" and a route "apps/game/start" gives
        // "apps/game", so they match; a path or route with no further '/' fails.
        var oldRoute = request.Url.PathAndQuery.AsSpan(1);
        var i1 = oldRoute.LastIndexOf('/');
        var i2 = route.LastIndexOf('/');
        if (i1 < 0 || i2 < 0)
            return false;
        return oldRoute.Slice(0, i1).Equals(route.AsSpan().Slice(0, i2), StringComparison.InvariantCultureIgnoreCase);
    }

    #endregion

    #region Nested Types

    /// <summary>
    /// Body of the configuration request, holding the host as characters.
    /// </summary>
    public sealed class HostQuery
    {
        #region Constructors

        [JsonConstructor]
        public HostQuery(ReadOnlyMemory<char> host)
        {
            Host = host;
        }

        #endregion

        #region Properties

        public ReadOnlyMemory<char> Host { get; }

        #endregion
    }

    /// <summary>
    /// One configured feature and the routes it applies to; for BEAM only Routes[0] is compared.
    /// </summary>
    public sealed class FeatureRule
    {
        #region Constructors

        [JsonConstructor]
        public FeatureRule(string feature, string[] routes)
        {
            Feature = feature;
            Routes = routes;
        }

        #endregion

        #region Properties

        public string Feature { get; }

        public string[] Routes { get; }

        #endregion
    }

    /// <summary>
    /// Per-host configuration from the API. Url and IsTrusted are copied into each granted feature,
    /// and Network is resolved through ApiClient before any feature is built.
    /// </summary>
    public sealed class DAppConfig
    {
        #region Constructors

        [JsonConstructor]
        public DAppConfig(string url, bool isTrusted, string network, FeatureRule[] features)
        {
            Url = url;
            IsTrusted = isTrusted;
            Network = network;
            Features = features;
        }

        #endregion

        #region Properties

        public string Url { get; }

        public bool IsTrusted { get; }

        public string Network { get; }

        public FeatureRule[] Features { get; }

        #endregion
    }

    #endregion
}
