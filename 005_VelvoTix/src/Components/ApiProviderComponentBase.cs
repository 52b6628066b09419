using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Components;

/// <summary>
/// A component that answers requests of its owner in one method: TryInvoke hands every request it
/// is asked to TryInvokeInternal.
/// </summary>
public abstract class ApiProviderComponentBase<T> : IApiProviderComponent<T>, ISupportRequestComponent<T>, IHasPriority where T : class, IApiProvider<T>
{
    public int Priority { get; protected set; }

    public TResponse TryInvoke<TRequest, TResponse>(TRequest request, T apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where TRequest : IApiRequestBase<T, TRequest, TResponse> =>
        TryInvokeInternal<TRequest, TResponse>(request, apiProvider, metadata, cancellationToken)!;

    bool ISupportRequestComponent<T>.IsRequestSupported(T owner, ComponentDescriptor descriptor) => IsRequestSupported(owner, descriptor);

    protected abstract TResponse? TryInvokeInternal<TRequest, TResponse>(TRequest request, T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where TRequest : IApiRequestBase<T, TRequest, TResponse>;

    protected abstract bool IsRequestSupported(T owner, ComponentDescriptor descriptor);
}
