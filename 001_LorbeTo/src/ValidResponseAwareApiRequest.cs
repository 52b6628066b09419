using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class DataApiRequest : IBoolAsyncApiRequest<BindingTarget, DataApiRequest>, IValidResponseAwareApiRequest<DataApiRequest, bool?>
{
    public readonly object data;

    /// <summary>
    /// Null data is rejected at construction.
    /// </summary>
    public DataApiRequest(object data)
    {
        Should.NotBeNull(data, nameof(data));
        this.data = data;
    }
}

internal static class ApiRequestExtensions
{
    /// <summary>
    /// Thin wrapper that fixes TryInvoke's type arguments, so callers send an HttpRequestData
    /// without spelling them out. The API service answers the HTTP calls (ApiRequest5); other
    /// HTTP request data gets no answer.
    /// </summary>
    public static ValueTask<HttpResponseData> SendAsync(this BalanceService service, HttpRequestData request, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        return request is ApiRequest5 call ? service.TryInvoke<BalanceService, ApiRequest5, ValueTask<HttpResponseData>>(call, metadata, cancellationToken) : default;
    }
}
