/*
 * Serves balance lookups for a network through its GraphQL balance API. GetStatus decides which
 * requests this component claims. GetSerializerInfo supplies the query text and the JSON type
 * metadata. GetBalance then reads the decimal from the parsed response and returns it
 * synchronously.
 */
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class BalanceApiComponent : IApiHandlerComponent<ApiOwner>
{
    public ApiStatus? GetStatus(NetworkRequest2 request, ref string query)
    {
        // Any request outside the plain, token and asset balance kinds yields null, which leaves
        // it to other components; the query argument is never changed.
        if (!ApiRequestChecks.IsBalanceRequest(request) && !ApiRequestChecks.IsTokenBalanceRequest(request) &&
            !ApiRequestChecks.IsAssetBalanceRequest(request))
            return null;

        return request.Network.GetBalanceApi().Status;
    }

    public ValueTask<decimal?> GetBalance(ApiOwner owner, NetworkRequest2 request, ApiResponse3<ApiResult4<decimal>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        new(response.GetResult(null).Value);

    public GraphqlField GetSerializerInfo(NetworkRequest2 request, out string query, out JsonTypeInfo<JsonContainer<GraphqlField>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<decimal>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        query = request.Network.GetBalanceApi().Query;
        requestTypeInfo = JsonContexts.Default().GraphqlRequest;
        responseTypeInfo = JsonTypeRegistry.Default().DecimalResponse;
        return default;
    }
}
