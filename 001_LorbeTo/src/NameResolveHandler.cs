/*
 * Decorator with a fixed priority of 10 000 that turns a dotted name into addresses before falling
 * back to the rest of the chain, while token requests skip it. For a name such as "wallet.eth", it
 * resolves the name once per handler through GetOrAdd and parses each resolved address on its own
 * network. It then tags the parsed items with the name and returns them. Names without a usable
 * dot, or names that resolve to nothing, go on to Components.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class NameResolveHandler : IDecoratorComponentBase, IHasComponentCollectionHandlerComponent, IAttachableComponentBase, IHasPriority,
    ISingleAttachableComponent<ApiContext>, IAttachableComponent<ApiContext>, IComponent<ApiContext>, IComponent, IApiHandlerComponent<ApiContext>,
    IApiProviderComponent<ApiContext>, IApiProviderComponent, ISupportRequestComponent<ApiContext>,
    IApiHandlerDecorator<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>>
{
    private readonly Lock syncGate = new();
    /// <summary>
    /// Resolution tasks keyed by name, starting with room for four. Entries are replaced but never
    /// removed.
    /// </summary>
    private DictionarySlim<string, Task<ItemOrIReadOnlyCollection<(string Address, Network2 Network)>>> pendingRequests = new(4);
    private ApiProviderDecoratedComponents<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>> decoratedComponents;
    private ApiContext owner = null!;

    public ApiProviderDecoratedComponents<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>> Components
    {
        get => decoratedComponents;
        set => decoratedComponents = value;
    }

    public int Priority => 10_000;

    public ApiContext Owner
    {
        get => owner;
        set => owner = value;
    }

    public async ValueTask<PooledReadOnlyList<Address>> TryInvoke(ParseRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Options.HasFlag(RequestFlags.Tokens))
            return await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);

        PooledItemOrList<Address> addresses = default;
        try
        {
            var key = GetKey(request, metadata);
            // Example: in "wallet.eth" the dot sits at 6 of 10 chars, so the name is resolved.
            // ".eth" (dot at 0), "wallet." (dot last) and "wallet" (no dot) go straight to the
            // next handlers.
            var name = key.Span.IndexOf('.');
            if (name is > 0 and not -1 && name != key.Length - 1)
            {
                ItemOrIReadOnlyCollection<(string Address, Network2 Network)> items;
                try
                {
                    items = await GetOrAdd(key, metadata, cancellationToken).ConfigureAwait(false);
                }
                catch
                {
                    // A failed resolution of the request's own text is rethrown. When the key came
                    // from group metadata, the failure only counts as no results.
                    if (request.AddressOrCollection.Span.SequenceEqual(key.Span))
                        throw;
                    items = default;
                }

                if (items.Count != 0)
                {
                    // Built once, at the first item, and used as both group and group key for
                    // every item from this name.
                    string? name2 = null;
                    foreach (var (address, network) in items)
                    {
                        var result = await ApiClient.ParseAsync(owner, address, network, request.Kind, request.Size, request.Options, metadata, cancellationToken).ConfigureAwait(false);
                        foreach (var item in result.GetDisposableEnumerator())
                        {
                            item.Metadata.Set(CacheMetadata.ApiRequestGroup, name2 ??= ValueConverter.ToImmutableString(key));
                            item.Metadata.Set(CacheMetadata.ApiRequestGroupKey, name2);
                            addresses.Add(item);
                        }
                    }

                    // Returned even when the parses produce no items, since any name that resolves
                    // to at least one address stops here.
                    return addresses;
                }
            }
        }
        catch
        {
            // Items gathered before the failure come from a pool, so they are disposed before the
            // exception moves on.
            addresses.Dispose();
            throw;
        }

        return await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
    }

    private static ReadOnlyMemory<char> GetKey(ParseRequest request, IReadOnlyMetadataContext? metadata)
    {
        // A group name from the caller's metadata takes precedence over the request's text.
        if (metadata != null && metadata.TryGet(CacheMetadata.ApiRequestGroup, out var group))
            return group.AsMemory();
        return request.AddressOrCollection;
    }

    private Task<ItemOrIReadOnlyCollection<(string Address, Network2 Network)>> GetOrAdd(ReadOnlyMemory<char> request, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        using var _ = syncGate.EnterScope();
        // Completed and pending tasks are reused, and only faulted or cancelled ones are replaced. A successful
        // resolution stays cached for the life of this handler.
        if (!pendingRequests.TryGetValueAlternate(request.Span, out var cached) || ShellRefreshHelper.IsFaulted(cached) || cached.IsCanceled)
        {
            // The task runs with the metadata and cancellation token of the caller that started
            // it, and later callers await that same task. The span lookup above makes no string; a
            // string is created only when a new task is stored.
            cached = ApiClient.ResolveAsync(IDordelixService<ApiOwner>.Instance, request, metadata, cancellationToken).AsTask();
            pendingRequests.GetOrAddValueRef(ValueConverter.ToImmutableString(request)) = cached;
        }

        return cached;
    }
}
