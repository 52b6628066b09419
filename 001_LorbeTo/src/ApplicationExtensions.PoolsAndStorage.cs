#nullable enable
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal static partial class ApplicationExtensions
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<NamedResult> InvokeNamedAsync(this BalanceService balanceService, string name, ReadOnlyMemory<char> text, Address address, long value, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, NamedRequest, ValueTask<NamedResult>>(new NamedRequest(name, text, address, value), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> InvokeBoolRequestAsync(this BalanceService balanceService, Address address, ReadOnlyMemory<char> text, ReadOnlyMemory<byte> data, OptionsSet options, string name, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, BoolValueRequest, ValueTask<bool>>(new BoolValueRequest(address, text, data, options, name), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> InvokeApplicationAsync(this IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ApplicationRequest, ValueTask<Optional<Unit>>>(ApplicationRequest.Instance, metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Task InvokeTaskAsync(this BalanceService balanceService, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, TaskRequest, Task>(TaskRequest.Instance, metadata, cancellationToken) ?? Task.CompletedTask;
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Task InvokeCompletedTaskAsync(this BalanceService balanceService, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, CompletedTaskRequest, Task>(CompletedTaskRequest.Instance, metadata, cancellationToken) ?? Task.CompletedTask;
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledListResult> InvokePooledListAsync(this BalanceService balanceService, PooledReadOnlyList<Address> addresses, bool flag, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, PooledListRequest, ValueTask<PooledListResult>>(new PooledListRequest(addresses, flag), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<decimal?> GetNullableDecimalAsync(this ApiContext apiContext, ExecutionOptions source, SourceOptions request, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        apiContext.TryInvoke<ApiContext, SourceRequest, ValueTask<decimal?>>(new SourceRequest(source, request), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<bool> ObserveBoolRequest(this IDordelixApplication application, CoinInfo coin, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ObserveRequest, IObservable<bool>>(new ObserveRequest(coin), metadata, cancellationToken) ?? EmptyObservable.Instance;
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> InvokeOptionalBoolAsync(this IDordelixApplication application, CoinInfo coin, string name, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, OptionalBoolRequest, ValueTask<Optional<bool>>>(new OptionalBoolRequest(coin, name), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> InvokeDecimalBoolAsync(this IDordelixApplication application, string name, Address address, CoinInfo coin, BigDecimal amount, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, DecimalBoolRequest, ValueTask<Optional<bool>>>(new DecimalBoolRequest(name, address, coin, amount), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> InvokeSectionBoolAsync(this IDordelixApplication application, LocalizedString replacementItemName, LocalizedLabel warningType, LocalizedString replacementMessageResourceName, ISectionApiRequest refreshRequest, LocalizedString? replacementMessageResourceNamePlural, ISectionApiRequest countRequest, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, SectionRequest, ValueTask<Optional<bool>>>(new SectionRequest(replacementItemName, warningType, replacementMessageResourceName, refreshRequest, replacementMessageResourceNamePlural, countRequest), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> InvokeTypedBoolAsync(this IDordelixApplication application, CoinInfo coin, OfferDetails offer, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, TypedBoolRequest, ValueTask<Optional<bool>>>(new TypedBoolRequest(coin, offer), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> InvokeUnitAsync(this IDordelixApplication application, string name, ComponentTarget target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, UnitRequest, ValueTask<Optional<Unit>>>(new UnitRequest(name, target), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> InvokeSingleUnitAsync(this IDordelixApplication application, UnitSource source, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, SingleUnitRequest, ValueTask<Optional<Unit>>>(new SingleUnitRequest(source), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<ResultItem>> InvokeResultListAsync(this BalanceService balanceService, CoinInfo coin, string name, BigDecimal amount, bool flag, Address address, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, ResultListRequest, ValueTask<PooledReadOnlyList<ResultItem>>>(new ResultListRequest(coin, name, amount, flag, address), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<IReadOnlyDictionary<Address, IReadOnlyList<DictionaryItem>>> InvokeDictionaryAsync(this BalanceService balanceService, IReadOnlyList<Address> addresses, CoinInfo coin, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.InvokeAsync<BalanceService, DictionaryRequest, IReadOnlyDictionary<Address, IReadOnlyList<DictionaryItem>>>(new DictionaryRequest(addresses, coin), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<IReadOnlyDictionary<Address, IReadOnlyList<DictionaryItem>>> TryInvokeDictionaryAsync(this BalanceService balanceService, IReadOnlyList<Address> addresses, CoinInfo coin, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, DictionaryRequest, ValueTask<IReadOnlyDictionary<Address, IReadOnlyList<DictionaryItem>>>>(new DictionaryRequest(addresses, coin), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ListResult> InvokeListResultAsync(this BalanceService balanceService, IReadOnlyList<Address> addresses, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, ListResultRequest, ValueTask<ListResult>>(new ListResultRequest(addresses), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<StringListResult> InvokeStringListAsync(this BalanceService balanceService, IReadOnlyList<Address> addresses, string name, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, StringListRequest, ValueTask<StringListResult>>(new StringListRequest(addresses, name), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<decimal> GetDecimalByBytesAsync(this BalanceService balanceService, ComponentTarget target, ReadOnlyMemory<byte> data, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, BytesDecimalRequest, ValueTask<decimal>>(new BytesDecimalRequest(target, data), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> InvokeTypedBoolRequestAsync(this BalanceService balanceService, CoinInfo coin, OfferDetails offer, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, TypedBoolValueRequest, ValueTask<bool>>(new TypedBoolValueRequest(coin, offer), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<CollectionResult> InvokeCollectionAsync(this BalanceService balanceService, IReadOnlyList<Address> addresses, ComponentTarget target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.InvokeAsync<BalanceService, CollectionRequest, CollectionResult>(new CollectionRequest(addresses, target), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<CollectionResult> TryInvokeCollectionAsync(this BalanceService balanceService, IReadOnlyList<Address> addresses, ComponentTarget target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, CollectionRequest, ValueTask<CollectionResult>>(new CollectionRequest(addresses, target), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<KeyResult> InvokeMetadataCzAsync(this BalanceService balanceService, ContextKey key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, KeyRequest, ValueTask<KeyResult>>(new KeyRequest(key), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<KeyResult> InvokeStringCzAsync(this BalanceService balanceService, ComponentTarget target, string name, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, KeyRequest, ValueTask<KeyResult>>(new KeyRequest(target, name), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PoolInfo> InvokeListStringAsync(this BalanceService balanceService, IReadOnlyList<Address> addresses, string name, ComponentTarget target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, ListStringRequest, ValueTask<PoolInfo>>(new ListStringRequest(addresses, name, target), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<LongResult> InvokeLongAsync(this BalanceService balanceService, CoinInfo coin, long value, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.InvokeAsync<BalanceService, LongRequest, LongResult>(new LongRequest(coin, value), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<LongResult> TryInvokeLongAsync(this BalanceService balanceService, CoinInfo coin, long value, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, LongRequest, ValueTask<LongResult>>(new LongRequest(coin, value), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PoolHandle> InvokeKeyedAsync(this BalanceService balanceService, CoinInfo coin, Address address, string key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.InvokeAsync<BalanceService, KeyedRequest, PoolHandle>(new KeyedRequest(coin, address, key), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PoolHandle> TryInvokeKeyedAsync(this BalanceService balanceService, CoinInfo coin, Address address, string key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, KeyedRequest, ValueTask<PoolHandle>>(new KeyedRequest(coin, address, key), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<PoolHandle, PairValue>> InvokeResultPairAsync(this BalanceService balanceService, CoinInfo coin, ItemKey2 itemKey, string key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.InvokeAsync<BalanceService, ResultPairRequest, PairResult<PoolHandle, PairValue>>(new ResultPairRequest(coin, itemKey, key), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<PoolHandle, PairValue>> TryInvokeResultPairAsync(this BalanceService balanceService, CoinInfo coin, ItemKey2 itemKey, string key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        balanceService.TryInvoke<BalanceService, ResultPairRequest, ValueTask<PairResult<PoolHandle, PairValue>>>(new ResultPairRequest(coin, itemKey, key), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAsyncResolver InvokeDefaultAsync(this HandlerTarget target, IReadOnlyMetadataContext? metadata) =>
        target.Invoke<HandlerTarget, DefaultRequest, IAsyncResolver>(DefaultRequest.Instance, metadata, default(CancellationToken));
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAsyncResolver TryInvokeDefault(this HandlerTarget target, IReadOnlyMetadataContext? metadata) =>
        target.TryInvoke<HandlerTarget, DefaultRequest, IAsyncResolver>(DefaultRequest.Instance, metadata);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<IDataProvider> InvokeTypeAsync(this HandlerTarget target, Type type, HandlerKind kind, string name, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        target.InvokeAsync<HandlerTarget, TypeRequest, IDataProvider>(new TypeRequest(type, kind, name), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<IDataProvider> TryInvokeTypeAsync(this HandlerTarget target, Type type, HandlerKind kind, string name, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        target.TryInvoke<HandlerTarget, TypeRequest, ValueTask<IDataProvider>>(new TypeRequest(type, kind, name), metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryInvokeBoolAsync(this HandlerTarget target, Type type, HandlerKind kind, string name, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        target.TryInvokeAsync<HandlerTarget, GenericRequest, bool>(new GenericRequest(type, kind, name), false, metadata, cancellationToken);
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool?> TryInvokeNullableBoolAsync<T>(this HandlerTarget target, HandlerKind kind, string name, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) where T : class, IDataProvider =>
        target.TryInvoke<HandlerTarget, GenericRequest, ValueTask<bool?>>(GenericRequest.Create<T>(kind, name), metadata, cancellationToken);
}
