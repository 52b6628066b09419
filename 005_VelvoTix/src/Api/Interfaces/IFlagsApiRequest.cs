using VelvoTix.Collections;
using VelvoTix.Enums;
using VelvoTix.Enums.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A request answered with flags by every component; the answers are combined with |.
/// </summary>
public interface IFlagsApiRequest<T, TRequest, TResponse> : IApiRequestBase<T, TRequest, EnumFlags<TResponse>>
    where T : class, IApiProvider<T>
    where TRequest : IFlagsApiRequest<T, TRequest, TResponse>
    where TResponse : class, IEnum<TResponse>, IFlagsEnum
{
    static EnumFlags<TResponse> IApiRequestBase<T, TRequest, EnumFlags<TResponse>>.TryInvoke(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ApiRequestExtensions.FlagsRequestImpl<T, TRequest, TResponse>(components, request, owner, metadata, cancellationToken);
}
