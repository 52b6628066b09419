#nullable enable
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApplicationExtensions
{
    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryRunBoolCommand(this IDordelixApplication dordelixApplication, Address address, CoinInfo coin, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new BoolCommandContext(address, coin);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, BoolCommandContext, ValueTask<Optional<bool>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryRunBoolRequest(this IDordelixApplication dordelixApplication, Address address, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new BoolRequestArgs(address);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, BoolRequestArgs, ValueTask<Optional<bool>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Coin>> TryRunCompositeCommand(this IDordelixApplication dordelixApplication, IReadOnlyCollection<Coin> coins, ICompositeCommand command, LocalizedString title, LocalizedString message, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new CompositeCommandArgs(coins, command, title, message);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, CompositeCommandArgs, ValueTask<Optional<Coin>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryRunBoolTask(this IDordelixApplication dordelixApplication, Address address, CoinInfo coin, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new BoolTaskArgs(address, coin);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, BoolTaskArgs, ValueTask<Optional<bool>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryRunBoolAction(this IDordelixApplication dordelixApplication, ComponentTarget target, CoinInfo coin, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new BoolActionArgs(target, coin);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, BoolActionArgs, ValueTask<Optional<bool>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryRunBoolAction(this IDordelixApplication dordelixApplication, Address address, CoinInfo coin, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new BoolActionArgs(address, coin);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, BoolActionArgs, ValueTask<Optional<bool>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Address>> TryResolveValue(this IDordelixApplication dordelixApplication, BindingTarget target, ItemOrIReadOnlyList<ComponentTarget> components, IHasReadOnlyValue<Address> value, bool flag, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new ValueResolveArgs(target, components, value, flag);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, ValueResolveArgs, ValueTask<Optional<Address>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Address>> TryResolveValueWithSelector(this IDordelixApplication dordelixApplication, BindingTarget target, ItemOrIReadOnlyList<ComponentTarget> components, IHasReadOnlyValue<Address> value, bool flag, Func<Address, IObservable<bool>> selector, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new ValueResolveArgs(target, components, value, flag, selector);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, ValueResolveArgs, ValueTask<Optional<Address>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryRunUnitOperation(this IDordelixApplication dordelixApplication, BindingTarget target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new UnitOperationArgs(target);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, UnitOperationArgs, ValueTask<Optional<Unit>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryRunUnitRequest(this IDordelixApplication dordelixApplication, BindingTarget target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new UnitRequestArgs(target);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, UnitRequestArgs, ValueTask<Optional<Unit>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryRunUnitAction(this IDordelixApplication dordelixApplication, BindingTarget target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new UnitActionArgs(target);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, UnitActionArgs, ValueTask<Optional<Unit>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryRunDefaultUnit(this IDordelixApplication dordelixApplication, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = DefaultUnitArgs.Instance;
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, DefaultUnitArgs, ValueTask<Optional<Unit>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<bool> ObserveBool(this IDordelixApplication dordelixApplication, BoolObservableSource source, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new BoolObservableArgs(source);
        var result = VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, BoolObservableArgs, IObservable<bool>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
        return result ?? EmptyObservable.Instance;
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<string> InvokeStringAsync(this IDordelixApplication dordelixApplication, bool appendTicker, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new StringRequestArgs(appendTicker);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<IDordelixApplication, StringRequestArgs, string>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<string> TryInvokeStringAsync(this IDordelixApplication dordelixApplication, bool appendTicker, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new StringRequestArgs(appendTicker);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, StringRequestArgs, ValueTask<string>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<object?> InvokeObjectAsync(this IDordelixApplication dordelixApplication, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = ObjectRequestArgs.Instance;
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<IDordelixApplication, ObjectRequestArgs, object?>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<object?> TryInvokeObjectAsync(this IDordelixApplication dordelixApplication, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = ObjectRequestArgs.Instance;
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, ObjectRequestArgs, ValueTask<object?>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<decimal?> ObserveDecimal(this IDordelixApplication dordelixApplication, CurrencyCode from, CurrencyCode to, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new DecimalObservableArgs(from, to);
        return VelvoTix.Extensions.DordelixExtensions.Invoke<IDordelixApplication, DecimalObservableArgs, IObservable<decimal?>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<decimal?> TryObserveDecimal(this IDordelixApplication dordelixApplication, CurrencyCode from, CurrencyCode to, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new DecimalObservableArgs(from, to);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, DecimalObservableArgs, IObservable<decimal?>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<string> InvokeStringRequest(this IDordelixApplication dordelixApplication, bool appendTicker, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new StringTaskArgs(appendTicker);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<IDordelixApplication, StringTaskArgs, string>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<string> TryInvokeStringRequest(this IDordelixApplication dordelixApplication, bool appendTicker, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new StringTaskArgs(appendTicker);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, StringTaskArgs, ValueTask<string>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Task TryRunObjectTask(this IDordelixApplication dordelixApplication, object invoker, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new ObjectTaskArgs(invoker);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, ObjectTaskArgs, Task>(dordelixApplication, allocatedRequest, metadata, cancellationToken) ?? Task.CompletedTask;
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<ISectionApiRequest> TryRunSectionRequest(this IDordelixApplication dordelixApplication, ReadOnlyMemory<char> url, EnumFlags<SectionFlags> method, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new SectionRequestArgs(url, method);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, SectionRequestArgs, ValueTask<ISectionApiRequest>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Task TryRunDefaultObjectTask(this IDordelixApplication dordelixApplication, object sender, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new ObjectTaskDefaultArgs(sender);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, ObjectTaskDefaultArgs, Task>(dordelixApplication, allocatedRequest, metadata, cancellationToken) ?? Task.CompletedTask;
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Task TryRunStringTask(this IDordelixApplication dordelixApplication, string keyName, string key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new StringTaskRequest(keyName, key);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, StringTaskRequest, Task>(dordelixApplication, allocatedRequest, metadata, cancellationToken) ?? Task.CompletedTask;
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Unit TryRunUnitFromString(this IDordelixApplication dordelixApplication, string keyName, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new UnitFromStringArgs(keyName);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, UnitFromStringArgs, Unit>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Unit TryRunUnitFromStringWithObject(this IDordelixApplication dordelixApplication, string keyName, string key, object value, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new UnitFromStringArgs(keyName, key, value);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, UnitFromStringArgs, Unit>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Unit TryRunUnitFromItems(this IDordelixApplication dordelixApplication, ItemOrIReadOnlyCollection<ItemCollectionElement> requestActivityResultMessages, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new UnitFromStringArgs(requestActivityResultMessages);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, UnitFromStringArgs, Unit>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Unit TryRunUnitFromItems(this IDordelixApplication dordelixApplication, ItemOrIReadOnlyCollection<string> keyNames, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new UnitFromStringArgs(keyNames);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, UnitFromStringArgs, Unit>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Task TryRunDictionaryTask(this IDordelixApplication dordelixApplication, CurrencyCode c, PooledReadOnlyDictionarySlim<CurrencyCode, decimal> coinAPY, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new DictionaryTaskArgs(c, coinAPY);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, DictionaryTaskArgs, Task>(dordelixApplication, allocatedRequest, metadata, cancellationToken) ?? Task.CompletedTask;
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<StringRequestArgs>> TryGetDefaultOptionalString(this IDordelixApplication dordelixApplication, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = OptionalStringArgs.Instance;
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, OptionalStringArgs, ValueTask<Optional<StringRequestArgs>>>(dordelixApplication, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> InvokePagedListRequest(this BalanceService balanceService, PooledReadOnlyList<Address> includeCoins, ItemKey2 args, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new PagedListRequestArgs(includeCoins, args);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BalanceService, PagedListRequestArgs, PairResult<IQuoteKey, PairValue>>(balanceService, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> TryInvokePagedListRequest(this BalanceService balanceService, PooledReadOnlyList<Address> includeCoins, ItemKey2 args, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new PagedListRequestArgs(includeCoins, args);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, PagedListRequestArgs, ValueTask<PairResult<IQuoteKey, PairValue>>>(balanceService, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> InvokePagedQuery(this BalanceService balanceService, Address selectedCoin, CoinInfo coin, ItemKey2 args, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new PagedQueryArgs(selectedCoin, coin, args);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BalanceService, PagedQueryArgs, PairResult<IQuoteKey, PairValue>>(balanceService, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> TryInvokePagedQuery(this BalanceService balanceService, Address selectedCoin, CoinInfo coin, ItemKey2 args, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new PagedQueryArgs(selectedCoin, coin, args);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, PagedQueryArgs, ValueTask<PairResult<IQuoteKey, PairValue>>>(balanceService, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> InvokeDecoratedPagedQuery(this BalanceService balanceService, PooledReadOnlyList<Address> includeCoins, ItemKey2 args, IDecorable<ContextKey> handler, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new DecoratedPagedQueryArgs(includeCoins, args, handler);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BalanceService, DecoratedPagedQueryArgs, PairResult<IQuoteKey, PairValue>>(balanceService, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> TryInvokeDecoratedPagedQuery(this BalanceService balanceService, PooledReadOnlyList<Address> includeCoins, ItemKey2 args, IDecorable<ContextKey> handler, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new DecoratedPagedQueryArgs(includeCoins, args, handler);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BalanceService, DecoratedPagedQueryArgs, ValueTask<PairResult<IQuoteKey, PairValue>>>(balanceService, allocatedRequest, metadata, cancellationToken);
    }

    /// <summary>
    ///     Invokes the registered components.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PairResult<IQuoteKey, PairValue>> InvokePagedQueryWithValue(this BalanceService balanceService, PooledReadOnlyList<Address> includeCoins, ItemKey2 args, ContextKey selectItemHandler, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var allocatedRequest = new DecoratedPagedQueryArgs(includeCoins, args, selectItemHandler);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BalanceService, DecoratedPagedQueryArgs, PairResult<IQuoteKey, PairValue>>(balanceService, allocatedRequest, metadata, cancellationToken);
    }
}
