using Resource = ApiHandle; // the app names ApiHandle Resource here
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApplicationExtensions
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> TryInvokeItems(
        this BalanceService service,
        PooledReadOnlyList<Address> addresses,
        ItemKey2 key,
        ContextKey contextKey,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new DecoratedPagedQueryArgs(addresses, key, contextKey);
        return DordelixExtensions.TryInvoke<BalanceService, DecoratedPagedQueryArgs, ValueTask<PairResult<IQuoteKey, PairValue>>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> InvokeDecoratedItems(
        this BalanceService service,
        PooledReadOnlyList<Address> addresses,
        ItemKey2 key,
        IDecorable<ItemKey3> decorator,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new DecoratedItemsRequest(addresses, key, decorator);
        return DordelixExtensions.InvokeAsync<BalanceService, DecoratedItemsRequest, PairResult<IQuoteKey, PairValue>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> TryInvokeDecoratedItems(
        this BalanceService service,
        PooledReadOnlyList<Address> addresses,
        ItemKey2 key,
        IDecorable<ItemKey3> decorator,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new DecoratedItemsRequest(addresses, key, decorator);
        return DordelixExtensions.TryInvoke<BalanceService, DecoratedItemsRequest, ValueTask<PairResult<IQuoteKey, PairValue>>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> InvokeDecoratedItems(
        this BalanceService service,
        PooledReadOnlyList<Address> addresses,
        ItemKey2 key,
        ItemKey3 itemKey,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new DecoratedItemsRequest(addresses, key, itemKey);
        return DordelixExtensions.InvokeAsync<BalanceService, DecoratedItemsRequest, PairResult<IQuoteKey, PairValue>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> TryInvokeDecoratedItems(
        this BalanceService service,
        PooledReadOnlyList<Address> addresses,
        ItemKey2 key,
        ItemKey3 itemKey,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new DecoratedItemsRequest(addresses, key, itemKey);
        return DordelixExtensions.TryInvoke<BalanceService, DecoratedItemsRequest, ValueTask<PairResult<IQuoteKey, PairValue>>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> InvokeReadOnlyListItems(
        this BalanceService service,
        IReadOnlyList<Address> addresses,
        ItemKey2 key,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new ReadOnlyListRequest2(addresses, key);
        return DordelixExtensions.InvokeAsync<BalanceService, ReadOnlyListRequest2, PairResult<IQuoteKey, PairValue>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> TryInvokeReadOnlyListItems(
        this BalanceService service,
        IReadOnlyList<Address> addresses,
        ItemKey2 key,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new ReadOnlyListRequest2(addresses, key);
        return DordelixExtensions.TryInvoke<BalanceService, ReadOnlyListRequest2, ValueTask<PairResult<IQuoteKey, PairValue>>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool?> TryInvokeNullableBoolItems(
        this BalanceService service,
        ItemOrArray<Address> addresses,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new NullableBoolItemsRequest(addresses);
        return DordelixExtensions.TryInvoke<BalanceService, NullableBoolItemsRequest, ValueTask<bool?>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool?> TryInvokeBoolItems(
        this BalanceService service,
        ItemOrArray<Address> addresses,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new BoolItemsRequest(addresses);
        return DordelixExtensions.TryInvoke<BalanceService, BoolItemsRequest, ValueTask<bool?>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<Address>> TryInvokeFlaggedItems(
        this ApiContext context,
        IRequestContext requestContext,
        ComponentTarget target,
        EnumFlags<Flag> flags,
        Mode mode,
        EnumFlags<Scope2> scopes,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new FlagsRequest2(requestContext, target, flags, mode, scopes);
        return DordelixExtensions.TryInvoke<ApiContext, FlagsRequest2, ValueTask<PooledReadOnlyList<Address>>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<Address>> TryInvokeFlaggedText(
        this ApiContext context,
        string text,
        ComponentTarget target,
        EnumFlags<Flag> flags,
        Mode mode,
        EnumFlags<Scope2> scopes,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new TextFlagsRequest(text, target, flags, mode, scopes);
        return DordelixExtensions.TryInvoke<ApiContext, TextFlagsRequest, ValueTask<PooledReadOnlyList<Address>>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<Address>> TryInvokeFlaggedText(
        this ApiContext context,
        ReadOnlyMemory<char> text,
        ComponentTarget target,
        EnumFlags<Flag> flags,
        Mode mode,
        EnumFlags<Scope2> scopes,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new TextFlagsRequest(text, target, flags, mode, scopes);
        return DordelixExtensions.TryInvoke<ApiContext, TextFlagsRequest, ValueTask<PooledReadOnlyList<Address>>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<Flag>> TryInvokeFilteredFlags(
        this ApiContext context,
        ComponentTarget target,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new ItemsQuery(target);
        return DordelixExtensions.TryInvoke<ApiContext, ItemsQuery, ValueTask<PooledReadOnlyList<Flag>>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<Address>> TryInvokeItemFlag(
        this ApiContext context,
        Address address,
        bool flag,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new FlagRequest2(address, flag);
        return DordelixExtensions.TryInvoke<ApiContext, FlagRequest2, ValueTask<PooledReadOnlyList<Address>>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<IResultCreator> InvokeTextResult(
        this ApiContext context,
        string text,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new TextRequest(text);
        return DordelixExtensions.InvokeAsync<ApiContext, TextRequest, IResultCreator>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<IResultCreator> TryInvokeTextResult(
        this ApiContext context,
        string text,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new TextRequest(text);
        return DordelixExtensions.TryInvoke<ApiContext, TextRequest, ValueTask<IResultCreator>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<string> TryInvokeTokenText(
        this ApiContext context,
        Record record,
        Resource resource,
        BindingTarget bindingTarget,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new TokenTextRequest(record, resource, bindingTarget);
        return DordelixExtensions.TryInvoke<ApiContext, TokenTextRequest, ValueTask<string>>(context, request, metadata, cancellationToken);
    }

    [AsyncStateMachine(typeof(IntStateMachine))]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<int> InvokeIntAsync(
        this ApiContext context,
        Address address,
        int count,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var stateMachine = default(IntStateMachine);
        stateMachine.Builder = AsyncValueTaskMethodBuilder<int>.Create();
        stateMachine.Target = context;
        stateMachine.Host = address;
        stateMachine.Count = count;
        stateMachine.Context = metadata;
        stateMachine.Token = cancellationToken;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
        return stateMachine.Builder.Task;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<int?> TryInvokeNullableIntItem(
        this ApiContext context,
        Address address,
        int count,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new CounterRequest(address, count);
        return DordelixExtensions.TryInvoke<ApiContext, CounterRequest, ValueTask<int?>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<string> InvokeNameAsync(
        this ApiContext context,
        Name2 name,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new NameRequest(name);
        return DordelixExtensions.InvokeAsync<ApiContext, NameRequest, string>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<string> TryInvokeNameAsync(
        this ApiContext context,
        Name2 name,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new NameRequest(name);
        return DordelixExtensions.TryInvoke<ApiContext, NameRequest, ValueTask<string>>(context, request, metadata, cancellationToken);
    }

    [AsyncStateMachine(typeof(InvokeStateMachine))]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryInvokeBoolAsync(
        this ApiContext context,
        Address address,
        int count,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var stateMachine = default(InvokeStateMachine);
        stateMachine.Builder = AsyncValueTaskMethodBuilder<bool>.Create();
        stateMachine.Handler = context;
        stateMachine.Context = address;
        stateMachine.Count = count;
        stateMachine.Context2 = metadata;
        stateMachine.Token = cancellationToken;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
        return stateMachine.Builder.Task;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool?> TryInvokeNullableBoolRequest(
        this ApiContext context,
        Address address,
        int count,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new BoolIntRequest(address, count);
        return DordelixExtensions.TryInvoke<ApiContext, BoolIntRequest, ValueTask<bool?>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ResultValue> TryInvokeKeyValueItem(
        this ApiContext context,
        Key key,
        Value2 value,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new KeyValueRequest(key, value);
        return DordelixExtensions.TryInvoke<ApiContext, KeyValueRequest, ValueTask<ResultValue>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryInvokeBoolKeyValue(
        this ApiContext context,
        Key key,
        Value2 value,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new BoolRequest2(key, value);
        return DordelixExtensions.TryInvoke<ApiContext, BoolRequest2, ValueTask<bool>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<decimal?> TryInvokeNullableDecimal(
        this BalanceService service,
        ComponentTarget target,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new DecimalRequest3(target);
        return DordelixExtensions.TryInvoke<BalanceService, DecimalRequest3, ValueTask<decimal?>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<ItemResult2>> TryInvokeItemResults(
        this BalanceService service,
        Address address,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new ItemRequest3(address);
        return DordelixExtensions.TryInvoke<BalanceService, ItemRequest3, ValueTask<PooledReadOnlyList<ItemResult2>>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyDictionarySlim<string, string>> TryInvokeDictionaryFlags(
        this BalanceService service,
        Address address,
        bool firstFlag,
        bool secondFlag,
        int count,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new DictionaryRequest2(address, firstFlag, secondFlag, count);
        return DordelixExtensions.TryInvoke<BalanceService, DictionaryRequest2, ValueTask<PooledReadOnlyDictionarySlim<string, string>>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryInvokeTextEntries(
        this ApiContext context,
        string text,
        PooledReadOnlyList<CoinInfo> coins,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new NameItemsRequest(text, coins);
        return DordelixExtensions.TryInvokeAsync<ApiContext, NameItemsRequest, bool>(context, request, false, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<string>> TryInvokeSourceTexts(
        this ApiContext context,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = Source.Default;
        return DordelixExtensions.TryInvoke<ApiContext, Source, ValueTask<PooledReadOnlyList<string>>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyDictionarySlim<ItemKey4, CoinInfo>> TryInvokeKeyedDictionary(
        this ApiContext context,
        PooledReadOnlyList<ItemKey4> keys,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new KeysRequest(keys);
        return DordelixExtensions.TryInvoke<ApiContext, KeysRequest, ValueTask<PooledReadOnlyDictionarySlim<ItemKey4, CoinInfo>>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryInvokeTextKeyItems(
        this ApiContext context,
        string text,
        PooledReadOnlyList<ItemKey4> keys,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new PairsRequest(text, keys);
        return DordelixExtensions.TryInvokeAsync<ApiContext, PairsRequest, bool>(context, request, false, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryInvokeTextFlag(
        this ApiContext context,
        string text,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new TextKeyRequest(text);
        return DordelixExtensions.TryInvokeAsync<ApiContext, TextKeyRequest, bool>(context, request, false, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<CoinInfo> InvokeEntryAsync(
        this ApiContext context,
        ComponentTarget target,
        AssetRecord asset,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new LookupRequest(target, asset);
        return DordelixExtensions.InvokeAsync<ApiContext, LookupRequest, CoinInfo>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<CoinInfo> TryInvokeEntryAsync(
        this ApiContext context,
        ComponentTarget target,
        AssetRecord asset,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new LookupRequest(target, asset);
        return DordelixExtensions.TryInvoke<ApiContext, LookupRequest, ValueTask<CoinInfo>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult2> InvokeTextPairAsync(
        this ApiContext context,
        string first,
        string second,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new TextPairRequest(first, second);
        return DordelixExtensions.InvokeAsync<ApiContext, TextPairRequest, PairResult2>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult2> TryInvokeTextPairAsync(
        this ApiContext context,
        string first,
        string second,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new TextPairRequest(first, second);
        return DordelixExtensions.TryInvoke<ApiContext, TextPairRequest, ValueTask<PairResult2>>(context, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<EntityResult> TryInvokeEntityAsync(
        this BalanceService service,
        CoinInfo coin,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new EntityRequest(coin);
        return DordelixExtensions.TryInvoke<BalanceService, EntityRequest, ValueTask<EntityResult>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<decimal?> TryInvokeNullableDecimalEntity(
        this BalanceService service,
        CoinInfo coin,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new DecimalEntityRequest(coin);
        return DordelixExtensions.TryInvoke<BalanceService, DecimalEntityRequest, ValueTask<decimal?>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<TextResult2> TryInvokeNameValueAsync(
        this BalanceService service,
        ComponentTarget target,
        string value,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new NameValueRequest(target, value);
        return DordelixExtensions.TryInvoke<BalanceService, NameValueRequest, ValueTask<TextResult2>>(service, request, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<IRawContext> TryInvokeMemoryAsync(
        this ApiContext context,
        ComponentTarget target,
        ReadOnlyMemory<char> text,
        ReadOnlyMemory<byte> data,
        IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        var request = new MemoryRequest(target, text, data);
        return DordelixExtensions.TryInvoke<ApiContext, MemoryRequest, ValueTask<IRawContext>>(context, request, metadata, cancellationToken);
    }
}
