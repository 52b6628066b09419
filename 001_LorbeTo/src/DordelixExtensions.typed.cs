using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal static partial class ApplicationExtensions
{
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<string> InvokeTextAsync(this ApiContext @this, ApiEndpoint endpoint, string address, string applicationName, string chain, string chainId, string dappName, string data, byte[] guid, string method, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var request = new CompositeRequest(endpoint, address, applicationName, chain, chainId, dappName, data, guid, method);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<ApiContext, CompositeRequest, System.Threading.Tasks.ValueTask<string>>(@this, request, metadata, cancellationToken);
    }

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<string> SendTextAsync(this ApiContext @this, ApiEndpoint endpoint, string address, string applicationName, string chain, string chainId, string dappName, string data, byte[] guid, string method, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var request = new TextCommand(endpoint, address, applicationName, chain, chainId, dappName, data, guid, method);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<ApiContext, TextCommand, string>(@this, request, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<string> TrySendTextAsync(this ApiContext @this, ApiEndpoint endpoint, string address, string applicationName, string chain, string chainId, string dappName, string data, byte[] guid, string method, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var request = new TextCommand(endpoint, address, applicationName, chain, chainId, dappName, data, guid, method);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<ApiContext, TextCommand, System.Threading.Tasks.ValueTask<string>>(@this, request, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<FetchResult> SendFetchAsync(this ApiContext @this, ApiEndpoint endpoint, string address, ResourceKey resourceKey, string provider, string walletId, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var fetchRequest = new FetchRequest(endpoint, address, resourceKey, provider, walletId);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<ApiContext, FetchRequest, FetchResult>(@this, fetchRequest, metadata, cancellationToken);
    }

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<FetchResult> TrySendFetchAsync(this ApiContext @this, ApiEndpoint endpoint, string address, ResourceKey resourceKey, string provider, string walletId, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var fetchRequest = new FetchRequest(endpoint, address, resourceKey, provider, walletId);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<ApiContext, FetchRequest, System.Threading.Tasks.ValueTask<FetchResult>>(@this, fetchRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<SubmitResult> SendSubmitAsync(this ApiContext @this, ApiEndpoint endpoint, string address, string applicationName, string chain, string chainId, string dappName, string method, string apiMethodName, string data, byte[] guid, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var request = new SubmitRequest(endpoint, address, applicationName, chain, chainId, dappName, method, apiMethodName, data, guid);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<ApiContext, SubmitRequest, SubmitResult>(@this, request, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<SubmitResult> TrySendSubmitAsync(this ApiContext @this, ApiEndpoint endpoint, string address, string applicationName, string chain, string chainId, string dappName, string method, string apiMethodName, string data, byte[] guid, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var request = new SubmitRequest(endpoint, address, applicationName, chain, chainId, dappName, method, apiMethodName, data, guid);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<ApiContext, SubmitRequest, System.Threading.Tasks.ValueTask<SubmitResult>>(@this, request, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.Task TryCompleteAsync(this ApiContext @this, string applicationName, string dappName, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var eventData = new TaskRequest2(applicationName, dappName);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<ApiContext, TaskRequest2, System.Threading.Tasks.Task>(@this, eventData, metadata, cancellationToken) ?? System.Threading.Tasks.Task.CompletedTask;
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<bool?> TryGetFlagAsync(this ApiContext @this, string dappName, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var eventData = new FlagRequest3(dappName);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<ApiContext, FlagRequest3, System.Threading.Tasks.ValueTask<bool?>>(@this, eventData, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<IReadOnlyObservableCollection<ItemModel3>> GetItemsAsync(this ApiContext @this, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var observableQuery = ObservableQuery.Instance;
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<ApiContext, ObservableQuery, IReadOnlyObservableCollection<ItemModel3>>(@this, observableQuery, metadata, cancellationToken);
    }

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<IReadOnlyObservableCollection<ItemModel3>> TryGetItemsAsync(this ApiContext @this, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var observableQuery = ObservableQuery.Instance;
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<ApiContext, ObservableQuery, System.Threading.Tasks.ValueTask<IReadOnlyObservableCollection<ItemModel3>>>(@this, observableQuery, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<bool> TryCheckAccessAsync(this BalanceService @this, string method, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var canHandle = new AccessRequest(method);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, AccessRequest, System.Threading.Tasks.ValueTask<bool>>(@this, canHandle, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<PooledReadOnlyList<ListItem>> GetListAsync(this BalanceService @this, string method, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var listRequest = new ListRequest2(method);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, ListRequest2, System.Threading.Tasks.ValueTask<PooledReadOnlyList<ListItem>>>(@this, listRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<BatchResult> ExecuteBatchAsync(this BalanceService @this, string method, PooledReadOnlyList<Address> addresses, string chainId, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var batchRequest = new BatchRequest2(method, addresses, chainId);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BalanceService, BatchRequest2, BatchResult>(@this, batchRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<BatchResult> TryExecuteBatchAsync(this BalanceService @this, string method, PooledReadOnlyList<Address> addresses, string chainId, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var batchRequest = new BatchRequest2(method, addresses, chainId);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, BatchRequest2, System.Threading.Tasks.ValueTask<BatchResult>>(@this, batchRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<OptionsResult> ProcessOptionsAsync(this BalanceService @this, string method, string chain, string data, string encoding, string guid, bool isPreferSign, string signingMethod, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var optionsRequest = new OptionsRequest(method, chain, data, encoding, guid, isPreferSign, signingMethod);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BalanceService, OptionsRequest, OptionsResult>(@this, optionsRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<OptionsResult> TryProcessOptionsAsync(this BalanceService @this, string method, string chain, string data, string encoding, string guid, bool isPreferSign, string signingMethod, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var optionsRequest = new OptionsRequest(method, chain, data, encoding, guid, isPreferSign, signingMethod);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, OptionsRequest, System.Threading.Tasks.ValueTask<OptionsResult>>(@this, optionsRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<PooledReadOnlyList<ResolvedItem>> ResolveListAsync(this BalanceService @this, PooledReadOnlyList<string> guids, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var resolveRequest = new ResolveRequest2(guids);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, ResolveRequest2, System.Threading.Tasks.ValueTask<PooledReadOnlyList<ResolvedItem>>>(@this, resolveRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<bool>> ApplyConfigAsync(this VelvoTix.App.Interfaces.IDordelixApplication @this, string applicationName, string dappName, bool optional, ConfigKind kind, System.IObservable<IconSource>? result, PooledReadOnlyList<Address> addresses, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var configRequest = new ConfigRequest(applicationName, dappName, optional, kind, result, addresses);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<VelvoTix.App.Interfaces.IDordelixApplication, ConfigRequest, System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<bool>>>(@this, configRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<ConfigValue>> GetConfigAsync(this VelvoTix.App.Interfaces.IDordelixApplication @this, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var configQuery = ConfigQuery.Instance;
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<VelvoTix.App.Interfaces.IDordelixApplication, ConfigQuery, System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<ConfigValue>>>(@this, configQuery, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<VelvoTix.Common.Unit>> ResetAsync(this VelvoTix.App.Interfaces.IDordelixApplication @this, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var resetCommand = ResetCommand.Instance;
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<VelvoTix.App.Interfaces.IDordelixApplication, ResetCommand, System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<VelvoTix.Common.Unit>>>(@this, resetCommand, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<Name2>> SubmitAppAsync(this VelvoTix.App.Interfaces.IDordelixApplication @this, ApiEndpoint endpoint, Address address, Item item, int? amount, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var request = new AppSubmitRequest(endpoint, address, item, amount);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<VelvoTix.App.Interfaces.IDordelixApplication, AppSubmitRequest, System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<Name2>>>(@this, request, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<Name2>> SubmitDetailedAsync(this VelvoTix.App.Interfaces.IDordelixApplication @this, ApiEndpoint endpoint, Address address, string name, string description, ulong? supply, uint? cap, uint? tokenMarkupPercentage, decimal? collectionMarkupPercentage, ushort? royaltyPercentage, ExecutionOptions options, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var request = new DetailedSubmitRequest(endpoint, address, name, description, supply, cap, tokenMarkupPercentage, collectionMarkupPercentage, royaltyPercentage, options);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<VelvoTix.App.Interfaces.IDordelixApplication, DetailedSubmitRequest, System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<Name2>>>(@this, request, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<bool>> QueryAppFlagAsync(this VelvoTix.App.Interfaces.IDordelixApplication @this, ApiEndpoint endpoint, Address address, string message, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var request = new FlagQuery(endpoint, address, message);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<VelvoTix.App.Interfaces.IDordelixApplication, FlagQuery, System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<bool>>>(@this, request, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<VelvoTix.Common.Unit>> RemoveItemAsync(this VelvoTix.App.Interfaces.IDordelixApplication @this, ItemModel3 item, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var removeRequest = new RemoveRequest(item);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<VelvoTix.App.Interfaces.IDordelixApplication, RemoveRequest, System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<VelvoTix.Common.Unit>>>(@this, removeRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<PairResult<PairKey, PairValue>> LoadPairAsync(this BalanceService @this, ItemKey2 key, string value, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var request = new PairRequest3(key, value);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BalanceService, PairRequest3, PairResult<PairKey, PairValue>>(@this, request, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<PairResult<PairKey, PairValue>> TryLoadPairAsync(this BalanceService @this, ItemKey2 key, string value, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var request = new PairRequest3(key, value);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, PairRequest3, System.Threading.Tasks.ValueTask<PairResult<PairKey, PairValue>>>(@this, request, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<SnapshotResult> ReadSnapshotAsync(this BalanceService @this, Address address, string value, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var snapshotRequest = new SnapshotRequest2(address, value);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, SnapshotRequest2, System.Threading.Tasks.ValueTask<SnapshotResult>>(@this, snapshotRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<bool>> VerifyAppAsync(this VelvoTix.App.Interfaces.IDordelixApplication @this, Address address, CoinInfo coin, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var verifyRequest = new VerifyRequest2(address, coin);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<VelvoTix.App.Interfaces.IDordelixApplication, VerifyRequest2, System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<bool>>>(@this, verifyRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<VelvoTix.Common.Unit>> UpdateAppAsync(this VelvoTix.App.Interfaces.IDordelixApplication @this, LorbeTo.Localization.LocalizedString message, LocalizedLabel label, CoinInfo fromCoin, CoinInfo toCoin, BigDecimal amount, BigDecimal fee, Address address, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var updateRequest = new UpdateRequest2(message, label, fromCoin, toCoin, amount, fee, address);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<VelvoTix.App.Interfaces.IDordelixApplication, UpdateRequest2, System.Threading.Tasks.ValueTask<VelvoTix.Common.Optional<VelvoTix.Common.Unit>>>(@this, updateRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<SwapEstimate> CalculateSwapAsync(this BalanceService @this, ProviderInfo provider, Address account, Address recipientAccount, CoinInfo fromCoin, CoinInfo toCoin, BigDecimal amount, BigDecimal fee, decimal? slippage, int? fromDecimals, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var swapRequest = new SwapRequest(provider, account, recipientAccount, fromCoin, toCoin, amount, fee, slippage, fromDecimals);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, SwapRequest, System.Threading.Tasks.ValueTask<SwapEstimate>>(@this, swapRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<EstimateResult> EstimateSwapAsync(this BalanceService @this, Address recipientAccount, Address account, ProviderInfo provider, CoinInfo fromCoin, CoinInfo toCoin, BigDecimal amount, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var estimateRequest = new EstimateRequest(recipientAccount, account, provider, fromCoin, toCoin, amount);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, EstimateRequest, System.Threading.Tasks.ValueTask<EstimateResult>>(@this, estimateRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<System.Collections.Generic.IReadOnlyCollection<ProviderInfo>> GetSwapsAsync(this BalanceService @this, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var swapQuery = SwapQuery.Instance;
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, SwapQuery, System.Threading.Tasks.ValueTask<System.Collections.Generic.IReadOnlyCollection<ProviderInfo>>>(@this, swapQuery, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<bool> CanSwapAsync(this BalanceService @this, CoinInfo coin, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var canSwapRequest = new CanSwapRequest(coin);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, CanSwapRequest, System.Threading.Tasks.ValueTask<bool>>(@this, canSwapRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<string> QuoteAsync(this BalanceService @this, ProviderInfo provider, Address account, Address recipientAccount, CoinInfo fromCoin, CoinInfo toCoin, BigDecimal amount, BigDecimal fee, ItemOrIReadOnlyCollection<(string Name, ReadOnlyMemory<byte> Image)> states, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var quoteRequest = new QuoteRequest(provider, account, recipientAccount, fromCoin, toCoin, amount, fee, states);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, QuoteRequest, System.Threading.Tasks.ValueTask<string>>(@this, quoteRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<PooledReadOnlyList<Balance>> GetBalancesAsync(this BalanceService @this, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var balanceQuery = BalanceQuery.Instance;
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, BalanceQuery, System.Threading.Tasks.ValueTask<PooledReadOnlyList<Balance>>>(@this, balanceQuery, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static System.Threading.Tasks.ValueTask<string> SearchHistoryAsync(this BalanceService @this, ItemOrIReadOnlyList<HistoryFilter> filters, ItemOrIReadOnlyList<HistoryRange> ranges, ItemOrIReadOnlyList<HistoryKey> keys, string chainId, bool isSigned, string method, string channel, string data, System.DateTime createdAt, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var historyRequest = new HistoryRequest(filters, ranges, keys, chainId, isSigned, method, channel, data, createdAt);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, HistoryRequest, System.Threading.Tasks.ValueTask<string>>(@this, historyRequest, metadata, cancellationToken);
    }
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0"), MethodImpl(MethodImplOptions.AggressiveInlining)] public static PooledReadOnlyList<VelvoTix.Common.Interfaces.IDecorable<DecoratedItem>> GetDecorables(this VelvoTix.App.Interfaces.IDordelixApplication @this, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        var decorable = DecorableQuery.Instance;
        return VelvoTix.Extensions.DordelixExtensions.Invoke<VelvoTix.App.Interfaces.IDordelixApplication, DecorableQuery, PooledReadOnlyList<VelvoTix.Common.Interfaces.IDecorable<DecoratedItem>>>(@this, decorable, metadata, cancellationToken);
    }
}
