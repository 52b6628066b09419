/*
 * Fills in display names on addresses returned by the inner provider components, using a cache
 * guarded by a lock. TryInvoke first awaits the decorated components. It leaves their results
 * untouched when a display name is already in the metadata or the request is exact. Otherwise it
 * awaits RebuildPartialsIfNeededAsync and then looks each address up in the cache under the lock.
 * The register and unregister helpers add and remove cache entries through SetEntry and
 * RemoveEntry, which take the same lock. GetSectionsAsync fetches a wallet's address items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ApiProviderMetadataDecorator : IDecoratorComponentBase, IHasComponentCollectionHandlerComponent, IAttachableComponentBase, IHasPriority,
    ISingleAttachableComponent<ApiContext>, IAttachableComponent<ApiContext>, IComponent<ApiContext>, IComponent, IApiHandlerComponent<ApiContext>, IApiProviderComponent<ApiContext>,
    IApiProviderComponent, ISupportRequestComponent<ApiContext>
{
    #region Fields

    /// <summary>
    /// Guards every read and write of _dataStoreApi; TryInvoke, SetEntry and RemoveEntry all enter
    /// it.
    /// </summary>
    private readonly Lock _lock;
    /// <summary>
    /// Cache keyed by address plus a flag: true entries hold the provider Address itself, false
    /// entries hold a string name for that address.
    /// </summary>
    private DictionarySlim<ValueTuple<Address, bool>, object?> _dataStoreApi;

    #endregion

    #region Constructors

    public ApiProviderMetadataDecorator()
    {
        _lock = new Lock();
        _dataStoreApi = new DictionarySlim<ValueTuple<Address, bool>, object?>(27, null);
    }

    #endregion

    #region Properties

    public ApiProviderDecoratedComponents<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>> Components { get; set; } = null!;

    public int Priority => 20;

    public ApiContext Owner { get; set; } = null!;

    #endregion

    #region Implementation of interfaces

    public async ValueTask<PooledReadOnlyList<Address>> TryInvoke(ParseRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var providerComponents = await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
        // A caller-supplied display name or an exact request skips the cache lookup and returns
        // the inner results as they came.
        if (metadata.Get(ApiMetadata.DisplayName) != null || request.Options.HasFlag(RequestFlags.Exact))
            return providerComponents;

        // Awaited before the lock is taken, because a Lock scope cannot stay open across an await.
        await RebuildPartialsIfNeededAsync(cancellationToken).ConfigureAwait(false);
        using (_lock.EnterScope())
        {
            foreach (var component in providerComponents)
            {
                // Provider entry first: a non-empty DisplayName on the cached provider overwrites
                // the address's own value.
                if (_dataStoreApi.TryGetValue(ValueTuple.Create(component, true), out var value) && value is Address provider &&
                    provider.Metadata.TryGet(ApiMetadata.DisplayName, out var pt) && !string.IsNullOrEmpty(pt))
                    component.Metadata.Set(ApiMetadata.DisplayName, pt);
                // Fallback: the partial name applies only if no display name is set by now. An
                // address with no provider entry but a partial entry named "Main" gets "Main".
                if (!component.Metadata.Contains(ApiMetadata.DisplayName) && _dataStoreApi.TryGetValue(ValueTuple.Create(component, false), out value) &&
                    value is string tt)
                    component.Metadata.Set(ApiMetadata.DisplayName, tt);
            }
        }

        return providerComponents;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Asks the wallet for its address items through WalletsRequest; a null result becomes an empty
    /// sequence.
    /// </summary>
    private static async ValueTask<IEnumerable<AddressItem>> GetSectionsAsync(Wallet wallet, UnitRef request, CancellationToken cancellationToken) =>
        await wallet.TryInvoke<Wallet, WalletsRequest, ValueTask<VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<AddressItem>>>(WalletsRequest.Instance, null, cancellationToken)
            .ConfigureAwait(false) ?? Enumerable.Empty<AddressItem>();

    private void SetEntry(Address address, bool isProvider, object? value)
    {
        // GetOrAddValueRef either inserts or overwrites in one lookup, so registering the same key
        // twice keeps only the latest value.
        using (_lock.EnterScope()) _dataStoreApi.GetOrAddValueRef(new ValueTuple<Address, bool>(address, isProvider)) = value;
    }

    private void RemoveEntry(Address address, bool isProvider)
    {
        using (_lock.EnterScope()) _dataStoreApi.Remove(new ValueTuple<Address, bool>(address, isProvider));
    }

    /// <summary>
    /// The provider is stored as its own value, so TryInvoke reads its metadata at lookup time.
    /// </summary>
    private void RegisterDataApi(Address provider, UnitRef request) => SetEntry(provider, true, provider);

    private void UnregisterDataApi(Address provider, UnitRef request) => RemoveEntry(provider, true);

    /// <summary>
    /// Partial entries hold only the item's name, keyed by its address with the flag false.
    /// </summary>
    private void RegisterDataPartialApi(AddressItem model, UnitRef request) => SetEntry(model.Address, false, model.Name);

    private void UnregisterDataPartialApi(AddressItem model, UnitRef request) => RemoveEntry(model.Address, false);

    #endregion
}
