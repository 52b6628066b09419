using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

internal static partial class ApplicationExtensions
{
    #region Commands
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ValueResult3<ContextKey>> TryGetDecoratedItems(this BalanceService service, PooledReadOnlyList<Address> addresses, IDecorable<ContextKey> decorable, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new BatchItemsRequest(addresses, decorable);
        return DordelixExtensions.TryInvoke<BalanceService, BatchItemsRequest, ValueTask<ValueResult3<ContextKey>>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ValueResult3<ContextKey>> InvokeGetNamedItems(this BalanceService service, PooledReadOnlyList<Address> addresses, ComponentTarget target, string first, string second, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new BatchItemsRequest(addresses, target, first, second);
        return DordelixExtensions.InvokeAsync<BalanceService, BatchItemsRequest, ValueResult3<ContextKey>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ValueResult3<ContextKey>> TryGetNamedItems(this BalanceService service, PooledReadOnlyList<Address> addresses, ComponentTarget target, string first, string second, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new BatchItemsRequest(addresses, target, first, second);
        return DordelixExtensions.TryInvoke<BalanceService, BatchItemsRequest, ValueTask<ValueResult3<ContextKey>>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<DecoratedValue, PairValue>> TryGetKeyed(this BalanceService service, Address address, ItemKey2 key, bool flag, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new KeyedRequest(address, key, flag);
        return DordelixExtensions.TryInvoke<BalanceService, KeyedRequest, ValueTask<PairResult<DecoratedValue, PairValue>>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<CollectibleBalanceInfo> TryGetSingle(this BalanceService service, Address address, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new SingleItemRequest(address);
        return DordelixExtensions.TryInvoke<BalanceService, SingleItemRequest, ValueTask<CollectibleBalanceInfo>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<FeeItem>> TryGetItemSet(this BalanceService service, Address from, Address to, ItemOrIReadOnlyCollection<Entry> entries, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new PairRequest(from, to, entries);
        return DordelixExtensions.TryInvoke<BalanceService, PairRequest, ValueTask<PooledReadOnlyList<FeeItem>>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<KeyedResult<DecoratedValue>> InvokeGetKeyedResult(this BalanceService service, PooledReadOnlyList<Address> addresses, string key, int count, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new StringKeyRequest(addresses, key, count);
        return DordelixExtensions.InvokeAsync<BalanceService, StringKeyRequest, KeyedResult<DecoratedValue>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<KeyedResult<DecoratedValue>> TryGetKeyedResult(this BalanceService service, PooledReadOnlyList<Address> addresses, string key, int count, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new StringKeyRequest(addresses, key, count);
        return DordelixExtensions.TryInvoke<BalanceService, StringKeyRequest, ValueTask<KeyedResult<DecoratedValue>>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ProviderResult> TryGetProvider(this BalanceService service, ComponentTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new ProviderRequest(target);
        return DordelixExtensions.TryInvoke<BalanceService, ProviderRequest, ValueTask<ProviderResult>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<DecoratedValue, PairValue>> InvokeGetFilteredItems(this BalanceService service, PooledReadOnlyList<Address>? addresses, IDecorable<ItemKey3> decorable, ItemKey2 key, string filter, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new FilteredRequest(addresses, decorable, key, filter);
        return DordelixExtensions.InvokeAsync<BalanceService, FilteredRequest, PairResult<DecoratedValue, PairValue>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<DecoratedValue, PairValue>> TryGetFilteredItems(this BalanceService service, PooledReadOnlyList<Address>? addresses, IDecorable<ItemKey3> decorable, ItemKey2 key, string filter, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new FilteredRequest(addresses, decorable, key, filter);
        return DordelixExtensions.TryInvoke<BalanceService, FilteredRequest, ValueTask<PairResult<DecoratedValue, PairValue>>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ValueResult3<ItemKey3>> TryGetSender(this BalanceService service, PooledReadOnlyList<Address> addresses, IDecorable<ItemKey3> decorable, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new BindingRequest2(addresses, decorable);
        return DordelixExtensions.TryInvoke<BalanceService, BindingRequest2, ValueTask<ValueResult3<ItemKey3>>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<ItemKey3, Marker>> InvokeGetBinding(this BalanceService service, PooledReadOnlyList<Address> addresses, ItemKey2 key, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new ScopedRequest2(addresses, key);
        return DordelixExtensions.InvokeAsync<BalanceService, ScopedRequest2, PairResult<ItemKey3, Marker>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<ItemKey3, Marker>> TryGetBinding(this BalanceService service, PooledReadOnlyList<Address> addresses, ItemKey2 key, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new ScopedRequest2(addresses, key);
        return DordelixExtensions.TryInvoke<BalanceService, ScopedRequest2, ValueTask<PairResult<ItemKey3, Marker>>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<KeyedResult<DecoratedValue>> InvokeGetMode(this BalanceService service, Address address, string key, Mode2 mode, bool flag, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new ModeRequest2(address, key, mode, flag);
        return DordelixExtensions.InvokeAsync<BalanceService, ModeRequest2, KeyedResult<DecoratedValue>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<KeyedResult<DecoratedValue>> TryGetMode(this BalanceService service, Address address, string key, Mode2 mode, bool flag, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new ModeRequest2(address, key, mode, flag);
        return DordelixExtensions.TryInvoke<BalanceService, ModeRequest2, ValueTask<KeyedResult<DecoratedValue>>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryGetFlag(this BalanceService service, ComponentTarget target, string key, bool flag, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new FlagRequest(target, key, flag);
        return DordelixExtensions.TryInvoke<BalanceService, FlagRequest, ValueTask<bool>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ResourceSet> TryGetResourceSet(this BalanceService service, PooledReadOnlyList<Address> addresses, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new ListOnlyRequest(addresses);
        return DordelixExtensions.TryInvoke<BalanceService, ListOnlyRequest, ValueTask<ResourceSet>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<NameResult> InvokeGetNamed(this BalanceService service, ComponentTarget target, string key, bool flag, string name, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new NamedRequest(target, key, flag, name);
        return DordelixExtensions.InvokeAsync<BalanceService, NamedRequest, NameResult>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<Child>> TryGetPages(this BalanceService service, Address address, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = RequestFactory.CreateChildrenRequest(address);
        return DordelixExtensions.TryInvoke<BalanceService, ContextRequest<BalanceService, ChildrenRequest, PooledReadOnlyList<Child>>, ValueTask<PooledReadOnlyList<Child>>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<CollectibleBalanceInfo> TryGetSinglePage(this BalanceService service, Address address, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = RequestFactory.CreateSingleItemRequest(address);
        return DordelixExtensions.TryInvoke<BalanceService, ContextRequest<BalanceService, SingleItemRequest, CollectibleBalanceInfo>, ValueTask<CollectibleBalanceInfo>>(service, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryGetLocalized(this IDordelixApplication application, LocalizedString title, LocalizedString description, LocalizedString accept, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = LocalizedRequest2.FromLocalized(title, description, accept);
        return DordelixExtensions.TryInvoke<IDordelixApplication, LocalizedRequest2, ValueTask<Optional<bool>>>(application, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryGetLocalizedWithLocale(this IDordelixApplication application, LocalizedString title, LocalizedString description, LocalizedString accept, LocaleInfo2 locale, LocalizedString cancel, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = LocalizedRequest2.FromLocale(title, description, accept, locale, cancel);
        return DordelixExtensions.TryInvoke<IDordelixApplication, LocalizedRequest2, ValueTask<Optional<bool>>>(application, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryGetLocalizedFlag(this IDordelixApplication application, LocalizedString title, LocalizedString description, LocalizedString accept, LocaleInfo2 locale, LocalizedString cancel, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = LocalizedRequest2.FromLocaleFlag(title, description, accept, locale, cancel);
        return DordelixExtensions.TryInvoke<IDordelixApplication, LocalizedRequest2, ValueTask<Optional<bool>>>(application, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryGetLocalizedOnly(this IDordelixApplication application, LocalizedString title, LocalizedString description, LocalizedString accept, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = LocalizedRequest2.FromLocalizedOnly(title, description, accept);
        return DordelixExtensions.TryInvoke<IDordelixApplication, LocalizedRequest2, ValueTask<Optional<bool>>>(application, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryGetUnit(this IDordelixApplication application, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = UnitRequest.Instance;
        return DordelixExtensions.TryInvoke<IDordelixApplication, UnitRequest, ValueTask<Optional<Unit>>>(application, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryGetLocalizedBool(this IDordelixApplication application, LocalizedString title, LocalizedString description, LocaleInfo2 locale, bool flag, LocalizedString accept, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new LocalizedFlagRequest(title, description, locale, flag, accept);
        return DordelixExtensions.TryInvoke<IDordelixApplication, LocalizedFlagRequest, ValueTask<Optional<bool>>>(application, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryGetObjectList(this IDordelixApplication application, ItemOrIReadOnlyList<object> items, bool flag, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new ObjectListRequest(items, flag);
        return DordelixExtensions.TryInvoke<IDordelixApplication, ObjectListRequest, ValueTask<Optional<Unit>>>(application, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<BigDecimal>> TryGetDecimal(this IDordelixApplication application, BigDecimal value, BigDecimal minimum, BigDecimal maximum, int decimals, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = new DecimalRequest(value, minimum, maximum, decimals);
        return DordelixExtensions.TryInvoke<IDordelixApplication, DecimalRequest, ValueTask<Optional<BigDecimal>>>(application, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Balance>> TryGetCollectionItem(this IDordelixApplication application, IReadOnlyCollection<Balance> items, IHasReadOnlyValue<Balance> selected, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = RequestBuilder.ForBalances(items, selected);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CollectionRequest<Balance>, ValueTask<Optional<Balance>>>(application, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<ApplicationDecoratedItem>> TryGetOptionItem(this IDordelixApplication application, LocalizedString title, IReadOnlyCollection<ApplicationDecoratedItem> items, IHasReadOnlyValue<ApplicationDecoratedItem> selected, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = RequestBuilder.ForDecoratedItems(title, items, selected);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CollectionRequest<ApplicationDecoratedItem>, ValueTask<Optional<ApplicationDecoratedItem>>>(application, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<ComponentTarget>> TryGetCollectionOption(this IDordelixApplication application, LocalizedString title, IReadOnlyCollection<ComponentTarget> items, IHasReadOnlyValue<ComponentTarget> selected, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = RequestBuilder.ForTargets(title, items, selected);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CollectionRequest<ComponentTarget>, ValueTask<Optional<ComponentTarget>>>(application, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Coin>> TryGetNodeCollection(this IDordelixApplication application, LocalizedString title, IReadOnlyCollection<Coin> items, IHasReadOnlyValue<Coin> selected, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = RequestBuilder.ForItems(title, items, selected);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CollectionRequest<Coin>, ValueTask<Optional<Coin>>>(application, command, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Coin>> TryGetWithPredicate(this IDordelixApplication application, LocalizedString title, IReadOnlyCollection<Coin> items, IHasReadOnlyValue<Coin> selected, Func<IShellAware, Coin, IReadOnlyMetadataContext, CancellationToken, Task<bool>> predicate, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var command = RequestBuilder.ForItemsWithPredicate(title, items, selected, predicate);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CollectionRequest<Coin>, ValueTask<Optional<Coin>>>(application, command, metadata, cancellationToken);
    }
    #endregion
}
