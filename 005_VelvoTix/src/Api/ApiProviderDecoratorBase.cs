using System.Collections.Concurrent;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api;

/// <summary>
/// A component that stands in front of the components after it: for the requests it decorates
/// (IsDecorable), the owner hands it those components and it runs them itself through
/// base.TryInvoke.
/// </summary>
public abstract class ApiProviderDecoratorBase<T> : IApiProviderComponent<T>, IDecoratorComponentBase, IHasPriority where T : class, IApiProvider<T>
{
    private readonly ConcurrentDictionary<Type, ItemOrArray<IApiProviderComponent<T>>> _components = new();

    protected ApiProviderDecoratorBase(int priority = 0)
    {
        Priority = priority;
    }

    public int Priority { get; }

    public virtual bool IsDecorable<TOwner, TComponent>(TOwner owner, ComponentDescriptor component, IReadOnlyMetadataContext? metadata) => true;

    public virtual bool IsRequestSupported(T owner, ComponentDescriptor component) => true;

    /// <summary>
    /// Runs the request through the components after this one.
    /// </summary>
    public virtual TResponse? TryInvoke<TRequest, TResponse>(TRequest request, T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where TRequest : IApiRequestBase<T, TRequest, TResponse>
    {
        if (!_components.TryGetValue(typeof(TRequest), out var components) || components.Count == 0)
            return default;
        return TRequest.TryInvoke(components, request, owner, metadata, cancellationToken);
    }

    internal void SetDecoratedComponents(Type requestType, ItemOrArray<IApiProviderComponent<T>> components) => _components[requestType] = components;
}
