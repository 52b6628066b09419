using System.Reflection;
using VelvoTix.Collections.Decorators;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Collections;

public static class ObservableCollectionConfiguration
{
    internal static object Build<T>(ObservableCollectionBuilder builder)
    {
        var itemType = typeof(T).IsValueType ? typeof(object) : typeof(T);
        var method = typeof(ObservableCollectionConfiguration).GetMethod(nameof(BuildImpl), BindingFlags.NonPublic | BindingFlags.Static)!.MakeGenericMethod(itemType);
        return method.Invoke(null, [builder.Source, builder.Decorators, builder.Initializers])!;
    }

    private static object BuildImpl<TItem>(IReadOnlyObservableCollection<object> source, List<ICollectionDecorator> decorators, List<(object Initializer, object? State)> initializers)
        where TItem : class
    {
        var initializer = new PooledListSlim<(object Initializer, object? State)>();
        // The view shares the lock of its source and counts its own batch updates.
        initializer.Add(((Action<IReadOnlyObservableCollection<object>, object?>)AddComponents, source));
        foreach (var item in initializers)
            initializer.Add(item);
        var items = decorators.ToArray<object>();
        return new DecoratedObservableCollection<TItem>(source, items, new int[items.Length], false, false, initializer);
    }

    private static void AddComponents(IReadOnlyObservableCollection<object> collection, object? source)
    {
        collection.Components.TryAdd(new SynchronizableHandlerWrapper<IReadOnlyObservableCollection>((IReadOnlyObservableCollection)source!));
        collection.Components.TryAdd(new BatchUpdateCollectionManager());
    }
}
