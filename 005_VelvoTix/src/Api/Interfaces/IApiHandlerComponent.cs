using VelvoTix.Components;
using VelvoTix.Components.Interfaces;
using VelvoTix.Internal;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A component that answers requests through the typed handlers it declares
/// (IApiHandlerComponent of T, TRequest, TResponse); it is asked only the requests it has a
/// handler for.
/// </summary>
public interface IApiHandlerComponent<T> : IApiProviderComponent<T> where T : class, IApiProvider<T>
{
    TResponse IApiProviderComponent<T>.TryInvoke<TRequest, TResponse>(TRequest request, T apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        this is IApiHandlerComponent<T, TRequest, TResponse> handler ? handler.TryInvoke(request, apiProvider, metadata, cancellationToken) : default!;

    bool ISupportRequestComponent<T>.IsRequestSupported(T owner, ComponentDescriptor descriptor) => ApiHandlerTypes.IsSupported(GetType(), typeof(T), descriptor.RequestType);
}
