// The configuration's ApiTokenStoreComponent: the first commit's JSON metadata gives that place one
// body object and no answer type of its own (a yes/no answer), the shape of this handler's token
// query. One class under two names.
global using ApiTokenStoreComponent = TokenApiComponent;

using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Extensions;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Interfaces;

/// <summary>
/// Answers a yes/no token question for a NamedNetworkRequest. GetStatus screens the request,
/// BuildTokenQuery turns it into the call's body and JSON type info, and ResolveOptionalFlag maps
/// the wallet API response to an OptionalFlagResult.
/// </summary>
internal sealed class TokenApiComponent : IApiHandlerComponent<ApiOwner>, ISupportRequestComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, NamedNetworkRequest, ValueTask<OptionalFlagResult>>
{
    /// <summary>
    /// Asks the wallet API about the request's collection (or its token) and reads the flag; a
    /// request the handler declines gets no answer, without a call.
    /// </summary>
    public ValueTask<OptionalFlagResult> TryInvoke(NamedNetworkRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string key = null!;
        // A null status means the request is declined, so the default ValueTask comes back with no
        // call made. This screen is also what keeps the long.Parse calls in BuildTokenQuery from
        // throwing.
        if (GetStatus(request, ref key) == null)
            return default;
        // Flags start empty; BuildTokenQuery takes them by ref and leaves them as they are, so the
        // call carries no flags.
        var flags = default(EnumFlags<ApiFlags>);
        var body = BuildTokenQuery(request, out var method, out var requestType, out var responseType, ref flags);
        return ApiCall.InvokeAsync(owner, method, body, requestType, responseType, flags, response => ResolveOptionalFlag(owner, request, response, metadata!, cancellationToken),
            metadata, cancellationToken);
    }

    public ApiStatus? GetStatus(NamedNetworkRequest request, ref string key)
    {
        long id;
        // && binds tighter than ||, so this declines when the title isn't a long, or when Code is
        // present and isn't a long; id is only a scratch target. Title "42" passes with Code null
        // or "7" and is declined with Code "x".
        if (!long.TryParse(request.GetTitle(), out id) || request.Code != null && !long.TryParse(request.Code, out id))
            return null;

        // Only main or test networks go on, and the status comes from that network's settings.
        if (!ApiRequestChecks.IsMainNetwork(request.Network) && !ApiRequestChecks.IsTestNetwork(request.Network))
            return null;

        return NetworkApiSettings.Get(request.Network).Api;
    }

    public ValueTask<OptionalFlagResult> ResolveOptionalFlag(ApiOwner owner, NamedNetworkRequest request, ApiResponse3<ApiResult4<bool?>> response, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        // An error always wins: the answer becomes false and carries the error's message, whatever
        // Data holds.
        CacheToken? cacheToken = response.GetError();
        if (cacheToken.HasValue)
            return new ValueTask<OptionalFlagResult>(new OptionalFlagResult(false, cacheToken.Value.Message));
        // Data is a bool?, so a successful response can still carry no value; it goes into the
        // result as it is, with no message.
        return new ValueTask<OptionalFlagResult>(new OptionalFlagResult(response.Result.Data, null));
    }

    public TokenQuery BuildTokenQuery(NamedNetworkRequest request, out string method, out JsonTypeInfo<JsonContainer<TokenQuery>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        method = "5dfc36b1-900a-47e1-823d-9c96c9b05f5d";
        requestTypeInfo = JsonContexts.GetDefault().TokenQueryContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().NullableBooleanResponse;
        // The title and Code were already checked by GetStatus. Title "42" with Code "7" gives
        // collection 42 and token 7, and a null Code gives a null TokenId.
        long collectionId = long.Parse(request.GetTitle());
        bool allTokens = request.IsEnabled();
        long? tokenId = request.Code == null ? null : long.Parse(request.Code);
        return new TokenQuery(collectionId, allTokens, tokenId);
    }

    public sealed class TokenQuery
    {
        public readonly long CollectionId;
        public readonly bool AllTokens;
        public readonly long? TokenId;

        /// <summary>
        /// The JSON deserializer builds TokenQuery through this constructor and matches its
        /// parameters to the members by name.
        /// </summary>
        [JsonConstructor]
        public TokenQuery(long collectionId, bool allTokens, long? tokenId)
        {
            CollectionId = collectionId;
            AllTokens = allTokens;
            TokenId = tokenId;
        }
    }
}
