using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal static partial class ApplicationExtensions {
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<Item>> TryGetItemsAsync(this ApiContext context, Item item, InvokeOptions options, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<ApiContext, ItemsRequest2, ValueTask<PooledReadOnlyList<Item>>>(context, new ItemsRequest2(item, options), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryHandleItemsAsync(this ApiContext context, ItemOrArray<Item> items, InvokeOptions options, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<ApiContext, ItemsArrayRequest, ValueTask<bool>>(context, new ItemsArrayRequest(items, options), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ItemOrIReadOnlyCollection<(string, ComponentTarget)>> TryParseEntriesAsync(this BalanceService service, ReadOnlyMemory<char> text, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, ParseRequest, ValueTask<ItemOrIReadOnlyCollection<(string, ComponentTarget)>>>(service, new ParseRequest(text), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<BigDecimal> TryComputeDecimalAsync(this BalanceService service, Address first, Address second, Address third, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, DecimalRequest2, ValueTask<BigDecimal>>(service, new DecimalRequest2(first, second, third), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Created> TryCreateValueAsync(this BalanceService service, Address from, Address to, BigInteger amount, ReadOnlyMemory<byte> data, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, ValueRequest, ValueTask<Created>>(service, new ValueRequest(from, to, amount, data), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<uint> TryGetUIntAsync(this BalanceService service, Address address, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, UIntRequest, ValueTask<uint>>(service, new UIntRequest(address), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ComponentTarget> InvokeNameAsync(this ApiContext context, string name, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.InvokeAsync<ApiContext, StringRequest3, ComponentTarget>(context, new StringRequest3(name), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ComponentTarget> TryInvokeNameAsync(this ApiContext context, string name, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<ApiContext, StringRequest3, ValueTask<ComponentTarget>>(context, new StringRequest3(name), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<ComponentTarget>> GetAllIdsAsync(this ApiContext context, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<ApiContext, IdQuery, ValueTask<PooledReadOnlyList<ComponentTarget>>>(context, IdQuery.Instance, metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryMapAsync(this ApiContext context, IReadOnlyDictionary<Address, Address> addresses, IReadOnlyDictionary<Address, Value3> values, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<ApiContext, DictionaryRequest3, ValueTask<bool>>(context, new DictionaryRequest3(addresses, values), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Result> InvokeResultAsync(this ApiContext context, ExecutionOptions options, SourceOptions source, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.InvokeAsync<ApiContext, SourceRequest2, Result>(context, new SourceRequest2(options, source), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Result> TryInvokeResultAsync(this ApiContext context, ExecutionOptions options, SourceOptions source, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<ApiContext, SourceRequest2, ValueTask<Result>>(context, new SourceRequest2(options, source), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryHandleAsync(this ApiContext context, ExecutionOptions options, SourceOptions source, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<ApiContext, SourceCheckRequest, ValueTask<bool>>(context, new SourceCheckRequest(options, source), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryApplyAsync(this ApiContext context, CoinInfo coin, Address from, Address to, int index, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<ApiContext, OperationRequest, ValueTask<bool>>(context, new OperationRequest(coin, from, to, index), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Info> TryGetInfoAsync(this BalanceService service, Address address, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, CountRequest, ValueTask<Info>>(service, new CountRequest(address), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Result> TryReadAsync(this BalanceService service, ComponentTarget target, ReadOnlyMemory<byte> data, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, ReadRequest, ValueTask<Result>>(service, new ReadRequest(target, data), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryStartAsync(this IDordelixApplication application, Address address, CoinInfo coin, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<IDordelixApplication, StartRequest, ValueTask<Optional<Unit>>>(application, new StartRequest(address, coin), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<State> TryGetStateAsync(this BalanceService service, Address address, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, StateRequest, ValueTask<State>>(service, new StateRequest(address), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Resolved> TryResolveAsync(this BalanceService service, Address address, CoinInfo coin, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, ResolveRequest, ValueTask<Resolved>>(service, new ResolveRequest(address, coin), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<Child>> TryGetChildrenAsync(this BalanceService service, Address address, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, ChildrenRequest, ValueTask<PooledReadOnlyList<Child>>>(service, new ChildrenRequest(address), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Found> TryFindAsync(this BalanceService service, string name, IEnumerable<string> values, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, FindRequest, ValueTask<Found>>(service, new FindRequest(name, values), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ValueResult> TryGetValueAsync(this BalanceService service, ComponentTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, ValueQueryRequest, ValueTask<ValueResult>>(service, new ValueQueryRequest(target), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<WriteResult> TryWriteAsync(this BalanceService service, ComponentTarget target, PooledReadOnlyList<ReadOnlyMemory<byte>> data, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, WriteRequest, ValueTask<WriteResult>>(service, new WriteRequest(target, data), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<string> TryReadTextAsync(this BalanceService service, ComponentTarget target, ReadOnlyMemory<byte> data, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<BalanceService, ReadTextRequest, ValueTask<string>>(service, new ReadTextRequest(target, data), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Address>> TryGetDecoratedAsync(this IDordelixApplication application, IDecorable<ContextKey> decorable, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<IDordelixApplication, DecorateRequest, ValueTask<Optional<Address>>>(application, new DecorateRequest(decorable), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryCheckAllAsync(this IDordelixApplication application, ImmutableList<Address> addresses, IDecorable<ContextKey> decorable, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<IDordelixApplication, CheckAllRequest, ValueTask<Optional<bool>>>(application, new CheckAllRequest(addresses, decorable), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<PooledReadOnlyList<Entry>>> TryGetListAsync(this IDordelixApplication application, BatchRequest batch, Address address, ItemOrIReadOnlyCollection<Entry> entries, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<IDordelixApplication, ListRequest4, ValueTask<Optional<PooledReadOnlyList<Entry>>>>(application, new ListRequest4(batch, address, entries), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryAddAsync(this IDordelixApplication application, ImmutableList<Address> addresses, IDecorable<DecoratedValue> decorable, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<IDordelixApplication, AddRequest, ValueTask<Optional<Unit>>>(application, new AddRequest(addresses, decorable), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> SetTimeAsync(this IDordelixApplication application, DateTime? time, RecordCursor cursor, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.InvokeAsync<IDordelixApplication, SetTimeRequest, Optional<Unit>>(application, new SetTimeRequest(time, cursor), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TrySetTimeAsync(this IDordelixApplication application, DateTime? time, RecordCursor cursor, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<IDordelixApplication, SetTimeRequest, ValueTask<Optional<Unit>>>(application, new SetTimeRequest(time, cursor), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryCheckAsync(this IDordelixApplication application, IDecorable<ContextKey> decorable, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<IDordelixApplication, CheckRequest, ValueTask<Optional<bool>>>(application, new CheckRequest(decorable), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryVerifyAsync(this IDordelixApplication application, IDecorable<ContextKey> decorable, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<IDordelixApplication, VerifyRequest, ValueTask<Optional<bool>>>(application, new VerifyRequest(decorable), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryRemoveAsync(this IDordelixApplication application, ImmutableList<Address> addresses, IDecorable<ContextKey> decorable, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<IDordelixApplication, RemoveRequest2, ValueTask<Optional<bool>>>(application, new RemoveRequest2(addresses, decorable), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> ReleaseAsync(this IDordelixApplication application, RecordCursor cursor, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.InvokeAsync<IDordelixApplication, ReleaseRequest, Optional<Unit>>(application, new ReleaseRequest(cursor), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryReleaseAsync(this IDordelixApplication application, RecordCursor cursor, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<IDordelixApplication, ReleaseRequest, ValueTask<Optional<Unit>>>(application, new ReleaseRequest(cursor), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryUpdateAsync(this IDordelixApplication application, ImmutableList<Address> addresses, IDecorable<ContextKey> decorable, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<IDordelixApplication, UpdateRequest, ValueTask<Optional<bool>>>(application, new UpdateRequest(addresses, decorable), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryRefreshAsync(this IDordelixApplication application, ImmutableList<Address> addresses, IDecorable<ContextKey> decorable, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.TryInvoke<IDordelixApplication, RefreshRequest, ValueTask<Optional<bool>>>(application, new RefreshRequest(addresses, decorable), metadata, cancellationToken);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ValueResult3<ContextKey>> InvokeBatchAsync(this BalanceService service, PooledReadOnlyList<Address> addresses, IDecorable<ContextKey> decorable, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        DordelixExtensions.InvokeAsync<BalanceService, BatchItemsRequest, ValueResult3<ContextKey>>(service, new BatchItemsRequest(addresses, decorable), metadata, cancellationToken);
}
