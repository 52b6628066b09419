/*
 * Sends one API request to an ordered set of provider components and merges what they return into
 * a single result. Each public method handles the number of components the same way: with none it
 * returns a default value, with one it returns that component's result directly, and with several
 * it calls each in turn and merges the results. Results are merged by kind: action tokens are
 * joined into one token, flags are OR-ed together, enumerators are chained, pooled lists and
 * dictionaries are copied into one pooled collection, and tasks are awaited in sequence. If
 * merging fails partway, the partial pooled state is disposed before the exception is rethrown.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Enums;
using VelvoTix.Enums.Interfaces;
using VelvoTix.Metadata.Interfaces;
namespace VelvoTix.Extensions;

public static partial class ApiRequestExtensions
{
    #region Methods

    /// <summary>
    /// With several components, each returned token is gathered into a pooled list, and the list is
    /// then wrapped by ActionToken.FromTokens into one token. If any call throws, the tokens
    /// collected so far are disposed and the exception is rethrown, so a failure never leaves
    /// earlier tokens active.
    /// </summary>
    public static ActionToken ActionTokenApiRequestImpl<T, TRequest>(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T apiProvider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IActionTokenApiRequest<T, TRequest>
    {
        if (components.Count == 0)
            return default;
        if (components.Count == 1)
            return components.Item.TryInvoke<TRequest, ActionToken>(request, apiProvider, metadata, cancellationToken);

        // When Count is above one, the components sit in List rather than Item.
        var componentsList = components.List!;
        var tokens = new PooledListSlim<object>(0);
        try
        {
            foreach (var component in componentsList)
            {
                // Cancellation is checked before each component is called. A cancel after two
                // components have run throws here, and the catch below disposes those two tokens.
                cancellationToken.ThrowIfCancellationRequested();
                component.TryInvoke<TRequest, ActionToken>(request, apiProvider, metadata, cancellationToken).WriteTo(ref tokens);
            }

            return ActionToken.FromTokens(tokens.AsPooledReadOnlyList());
        }
        catch
        {
            tokens.DisposeActionTokens();
            throw;
        }
    }

#pragma warning disable RCS1046
    /// <summary>
    /// Chains the components' sequences: every item from one component is yielded before the next
    /// component is asked for its enumerator. A component that returns null contributes nothing.
    /// </summary>
    public static async IAsyncEnumerator<TItem> AsyncEnumeratorRequestImpl<T, TRequest, TItem>(ItemOrArray<IApiProviderComponent<T>> components, TRequest request,
        T apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IAsyncEnumeratorApiRequest<T, TRequest, TItem>
#pragma warning restore RCS1046
    {
        foreach (var component in components)
        {
            // The enumerator is disposed when its items run out, or earlier if the consumer stops
            // enumerating.
            await using var enumerator = component.TryInvoke<TRequest, IAsyncEnumerator<TItem>>(request, apiProvider, metadata, cancellationToken);
            if (enumerator == null)
                continue;
            while (await enumerator.MoveNextAsync(cancellationToken).ConfigureAwait(false))
                yield return enumerator.Current;
        }
    }

    public static EnumFlags<TResponse> FlagsRequestImpl<T, TRequest, TResponse>(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T apiProvider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IFlagsApiRequest<T, TRequest, TResponse>
        where TResponse : class, IEnum<TResponse>, IFlagsEnum
    {
        // The default flags have no bits set, so zero components give an empty result. For
        // example, if one component returns X and another returns Y, the result is X|Y.
        EnumFlags<TResponse> result = default;
        foreach (var component in components.ReadOnlySpan)
        {
            cancellationToken.ThrowIfCancellationRequested();
            result |= component.TryInvoke<TRequest, EnumFlags<TResponse>>(request, apiProvider, metadata, cancellationToken);
        }

        return result;
    }

    /// <summary>
    /// The caller owns the returned dictionary and must dispose it. With no components the result
    /// is a default ValueTask, whose value is the default dictionary.
    /// </summary>
    [MustDisposeResource]
    public static ValueTask<PooledReadOnlyDictionarySlim<TKey, TValue>> PooledDictionaryAsyncRequestImpl<T, TRequest, TKey, TValue>(
        ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T apiProvider, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IPooledDictionaryAsyncApiRequest<T, TRequest, TKey, TValue>
    {
        if (components.Count == 0)
            return default;
        if (components.Count == 1)
            return components.Item.TryInvoke<TRequest, ValueTask<PooledReadOnlyDictionarySlim<TKey, TValue>>>(request, apiProvider, metadata, cancellationToken);
        return InvokeAsync<T, TRequest, TKey, TValue>(components.List!, request, apiProvider, metadata, cancellationToken);
    }

    /// <summary>
    /// The caller owns the returned list and must dispose it. Several components are merged by the
    /// private InvokeAsync overload for lists.
    /// </summary>
    [MustDisposeResource]
    public static ValueTask<PooledReadOnlyList<TItem>> PooledListAsyncRequestImpl<T, TRequest, TItem>(ItemOrArray<IApiProviderComponent<T>> components, TRequest request,
        T apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IPooledListAsyncApiRequest<T, TRequest, TItem>
    {
        if (components.Count == 0)
            return default;
        if (components.Count == 1)
            return components.Item.TryInvoke<TRequest, ValueTask<PooledReadOnlyList<TItem>>>(request, apiProvider, metadata, cancellationToken);
        return InvokeAsync<T, TRequest, TItem>(components.List!, request, apiProvider, metadata, cancellationToken);
    }

    /// <summary>
    /// With no components this returns a null task, so a caller must check for null before
    /// awaiting.
    /// </summary>
    public static Task VoidAsyncRequestImpl<T, TRequest>(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T apiProvider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
            where T : class, IApiProvider<T>
            where TRequest : IVoidAsyncApiRequest<T, TRequest>
    {
        if (components.Count == 0)
            return null!;
        if (components.Count == 1)
            return components.Item.TryInvoke<TRequest, Task>(request, apiProvider, metadata, cancellationToken);
        return InvokeAsync<T, TRequest>(components.List!, request, apiProvider, metadata, cancellationToken);
    }

    /// <summary>
    /// Each task is awaited before the next component is called, so components run one after
    /// another, never in parallel. A null task is skipped, and an exception stops the remaining
    /// components from running.
    /// </summary>
    private static async Task InvokeAsync<T, TRequest>(IApiProviderComponent<T>?[] components, TRequest request, T apiProvider, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IVoidAsyncApiRequest<T, TRequest>
    {
        foreach (var component in components)
        {
            var task = component!.TryInvoke<TRequest, Task>(request, apiProvider, metadata, cancellationToken);
            if (task != null)
                await task.ConfigureAwait(false);
        }
    }

    [MustDisposeResource]
    private static async ValueTask<PooledReadOnlyList<TItem>> InvokeAsync<T, TRequest, TItem>(IApiProviderComponent<T>?[] components, TRequest request, T apiProvider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IPooledListAsyncApiRequest<T, TRequest, TItem>
    {
        // Each component hands over a pooled list. Its items are copied here, and the list is
        // disposed right after copying, so only the merged list stays alive.
        var list = new PooledItemOrList<TItem>();
        try
        {
            foreach (var component in components)
            {
                var items = await component!.TryInvoke<TRequest, ValueTask<PooledReadOnlyList<TItem>>>(request, apiProvider, metadata, cancellationToken)
                                .ConfigureAwait(false);
                if (items.Count != 0)
                {
                    foreach (var item in items)
                        list.Add(item);
                    items.Dispose();
                }
            }

            // If every component returned nothing, the shared Empty instance is returned instead
            // of a new pooled list.
            if (list.Count == 0)
                return PooledReadOnlyList<TItem>.Empty;
            return list.ToPooledReadOnlyList(true);
        }
        catch
        {
            // On failure the partly filled list is returned to the pool before the exception is
            // rethrown.
            list.DisposeIfPooled();
            throw;
        }
    }

    [MustDisposeResource]
    private static async ValueTask<PooledReadOnlyDictionarySlim<TKey, TValue>> InvokeAsync<T, TRequest, TKey, TValue>(IApiProviderComponent<T>?[] components,
        TRequest request, T apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IPooledDictionaryAsyncApiRequest<T, TRequest, TKey, TValue>
    {
        // Entries are added in component order, so the first component's keys go in before the
        // second component's.
        var dictionary = new PooledDictionarySlim<TKey, TValue>();
        try
        {
            foreach (var component in components)
            {
                var items = await component!.TryInvoke<TRequest, ValueTask<PooledReadOnlyDictionarySlim<TKey, TValue>>>(request, apiProvider, metadata, cancellationToken)
                                .ConfigureAwait(false);
                if (items.Count != 0)
                {
                    foreach (var item in items)
                        dictionary.Add(item.Key, item.Value);
                    items.Dispose();
                }
            }

            if (dictionary.Count == 0)
                return PooledReadOnlyDictionarySlim<TKey, TValue>.Empty;
            return dictionary.ToPooledReadOnlyDictionary(true);
        }
        catch
        {
            // The dictionary is disposed only if it actually rented pooled storage.
            if (dictionary.IsPooled)
                dictionary.Dispose();
            throw;
        }
    }

    /// <summary>
    /// Returns the first response that TRequest.IsValidResponse accepts, going in forward order.
    /// For components [A, B, C] where A's response is invalid and B's is valid, B's response is
    /// returned and C is never called. If no response is valid, the result is default.
    /// </summary>
    private static async ValueTask<TResponse> InvokeImplAsync<T, TRequest, TResponse>(IApiProviderComponent<T>?[] components, TRequest request, T apiProvider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IAsyncApiRequest<T, TRequest, TResponse>
    {
        foreach (var component in components)
        {
            var task = component!.TryInvoke<TRequest, ValueTask<TResponse>>(request, apiProvider, metadata, cancellationToken);
            // A ValueTask that has already completed is read through Result, which skips the
            // await.
            if (task.IsCompleted)
            {
                var result = task.Result;
                if (TRequest.IsValidResponse(result))
                    return result;
            }
            else
            {
                var result = await task.ConfigureAwait(false);
                if (TRequest.IsValidResponse(result))
                    return result;
            }
        }

        return default!;
    }

    /// <summary>
    /// Combines every valid response. The first valid one becomes the base, and each later valid
    /// one is combined into it. For [A, B, C] where A is invalid and B and C are valid, B's
    /// response is returned after it has combined C's.
    /// </summary>
    private static async ValueTask<TResponse> InvokeAllImplAsync<T, TRequest, TResponse>(IApiProviderComponent<T>?[] components, TRequest request, T apiProvider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IAsyncApiRequest<T, TRequest, TResponse>
    {
        TResponse? result = default;
        foreach (var component in components)
        {
            var task = component!.TryInvoke<TRequest, ValueTask<TResponse>>(request, apiProvider, metadata, cancellationToken);
            var componentResult = task.IsCompleted
                ? task.Result
                : await task.ConfigureAwait(false);
            if (TRequest.IsValidResponse(componentResult))
            {
                // Checking the running result for validity shows whether a base response has been
                // chosen yet. While the result is still default, the next valid response takes its
                // place instead of being combined.
                if (!TRequest.IsValidResponse(result!))
                    result = componentResult;
                else
                    result.Combine(componentResult);
            }
        }

        return result!;
    }

    /// <summary>
    /// Works like InvokeAllImplAsync but goes from the last component to the first. The last valid
    /// component's response becomes the base, and earlier valid responses are combined into it.
    /// </summary>
    private static async ValueTask<TResponse> InvokeReverseAllImplAsync<T, TRequest, TResponse>(IApiProviderComponent<T>?[] components, TRequest request, T apiProvider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IAsyncApiRequest<T, TRequest, TResponse>
    {
        TResponse? result = default;
        for (var i = components.Length - 1; i >= 0; i--)
        {
            var component = components[i];
            var task = component!.TryInvoke<TRequest, ValueTask<TResponse>>(request, apiProvider, metadata, cancellationToken);
            var componentResult = task.IsCompleted
                ? task.Result
                : await task.ConfigureAwait(false);
            if (TRequest.IsValidResponse(componentResult))
            {
                if (!TRequest.IsValidResponse(result!))
                    result = componentResult;
                else
                    result.Combine(componentResult);
            }
        }

        return result!;
    }

    /// <summary>
    /// Returns the first valid response going from the last component to the first, so a later
    /// component's valid response takes precedence over an earlier one's. If no response is valid,
    /// the result is default.
    /// </summary>
    private static async ValueTask<TResponse> InvokeReverseImplAsync<T, TRequest, TResponse>(IApiProviderComponent<T>?[] components, TRequest request, T apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IAsyncApiRequest<T, TRequest, TResponse>
    {
        for (var i = components.Length - 1; i >= 0; i--)
        {
            var component = components[i];
            var task = component!.TryInvoke<TRequest, ValueTask<TResponse>>(request, apiProvider, metadata, cancellationToken);
            var result = task.IsCompleted
                ? task.Result
                : await task.ConfigureAwait(false);
            if (TRequest.IsValidResponse(result))
                return result;
        }

        return default!;
    }

    #endregion
}
