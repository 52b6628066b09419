using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A request whose answers, lists from every component, are joined into one.
/// </summary>
public interface IPooledListApiRequest<T, TRequest, TItem> : IApiRequestBase<T, TRequest, PooledReadOnlyList<TItem>>
    where T : class, IApiProvider<T>
    where TRequest : IPooledListApiRequest<T, TRequest, TItem>
{
    static PooledReadOnlyList<TItem> IApiRequestBase<T, TRequest, PooledReadOnlyList<TItem>>.TryInvoke(ItemOrArray<IApiProviderComponent<T>> components, TRequest request,
        T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (components.Count == 0)
            return default;
        if (components.Count == 1)
            return components.Item!.TryInvoke<TRequest, PooledReadOnlyList<TItem>>(request, owner, metadata, cancellationToken);

        var result = new List<TItem>();
        foreach (var component in components)
        {
            var items = component.TryInvoke<TRequest, PooledReadOnlyList<TItem>>(request, owner, metadata, cancellationToken);
            foreach (var item in items)
                result.Add(item);
            items.Dispose();
        }

        return new PooledReadOnlyList<TItem>(result.ToArray());
    }
}
