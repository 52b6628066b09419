using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Api;
using VelvoTix.Common;
using VelvoTix.Components;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api;

/// <summary>
/// An owner of components that answers requests through them; the collection is created on first
/// use.
/// </summary>
public abstract class ApiProviderBase<T> : IApiProvider<T>, IComponentAwareOwner where T : class, IApiProvider<T>
{
    private ComponentCollection? _components;

    public IComponentCollection Components
    {
        get
        {
            if (_components == null)
            {
                var components = new ComponentCollection(this);
                if (Interlocked.CompareExchange(ref _components, components, null) == null)
                {
                    // The application's components may add what every owner of this kind needs.
                    IDordelixService<IDordelixApplication>.Optional.TryInvoke<IDordelixApplication, OnComponentCollectionInitialized>(
                        new OnComponentCollectionInitialized(components));
                }
            }

            return _components;
        }
    }

    public bool HasComponents => _components != null && _components.Count != 0;

    /// <summary>
    /// Runs a request of this owner through its components.
    /// </summary>
    public TResponse TryInvoke<TRequest, TResponse>(TRequest request, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
        where TRequest : IApiRequestBase<T, TRequest, TResponse> =>
        ((T)(object)this).TryInvoke<T, TRequest, TResponse>(request, metadata, cancellationToken);

    /// <summary>
    /// Runs a notification of this owner through its components.
    /// </summary>
    public Unit TryInvoke<TRequest>(TRequest request, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
        where TRequest : IApiRequestBase<T, TRequest, Unit> =>
        ((T)(object)this).TryInvoke<T, TRequest, Unit>(request, metadata, cancellationToken);

    /// <summary>
    /// The components of this owner of the given kind, in order.
    /// </summary>
    protected VelvoTix.Collections.ItemOrArray<TComponent> GetComponents<TComponent>(IReadOnlyMetadataContext? metadata = null) where TComponent : class =>
        _components == null ? default : _components.Get<TComponent>(metadata);

    /// <summary>
    /// Removes every component of this owner.
    /// </summary>
    protected void ClearComponents(IReadOnlyMetadataContext? metadata = null) => _components?.Clear(metadata);
}
