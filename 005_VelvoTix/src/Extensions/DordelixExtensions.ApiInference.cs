using VelvoTix.Api.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// TryInvoke with the owner, request and response types taken from the request's own
    /// IApiRequestBase, so a call needs no type arguments.
    /// </summary>
    public static TResponse TryInvoke<T, TRequest, TResponse>(this T? provider, IApiRequestBase<T, TRequest, TResponse> request, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default)
        where T : class, IApiProvider<T>
        where TRequest : IApiRequestBase<T, TRequest, TResponse> =>
        provider.TryInvoke<T, TRequest, TResponse>((TRequest)request, metadata, cancellationToken);
}
