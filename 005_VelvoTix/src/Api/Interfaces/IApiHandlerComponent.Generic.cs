using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

public interface IApiHandlerComponent<T, TRequest, TResponse> : IApiHandlerComponent<T> where T : class, IApiProvider<T>
{
    TResponse TryInvoke(TRequest request, T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken);
}
