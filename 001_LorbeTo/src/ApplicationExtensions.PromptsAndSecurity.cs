using Resource = ApiHandle; // the app names ApiHandle Resource here
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
#nullable enable

internal static partial class ApplicationExtensions
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<InputValue>> TryInvokeInputValue(this IDordelixApplication application, LocalizedString title, IReadOnlyCollection<InputValue> items, IHasReadOnlyValue<InputValue> holder, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = RequestBuilder.CreateCollectionRequest(title, items, holder);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CollectionRequest<InputValue>, ValueTask<Optional<InputValue>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Address>> TryInvokeOutputValue(this IDordelixApplication application, LocalizedString title, IReadOnlyCollection<Address> items, IHasReadOnlyValue<Address> holder, object state, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = RequestBuilder.CreateCollectionRequest(title, items, holder, state);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CollectionRequest<Address>, ValueTask<Optional<Address>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<BindingTarget>> TryInvokeLocalizedCollection(this IDordelixApplication application, IReadOnlyCollection<BindingTarget> items, IHasReadOnlyValue<BindingTarget> holder, LocalizedString name, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = RequestBuilder.CreateNamedCollectionRequest(items, holder, name);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CollectionRequest<BindingTarget>, ValueTask<Optional<BindingTarget>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<FlagValue>> TryInvokeFlagValues(this IDordelixApplication application, IReadOnlyCollection<FlagValue> items, IHasReadOnlyValue<FlagValue> holder, bool flag, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = RequestBuilder.CreateFlagCollectionRequest(items, holder, flag);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CollectionRequest<FlagValue>, ValueTask<Optional<FlagValue>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<string>> TryInvokeStringLocalized(this IDordelixApplication application, LocalizedString prefix, string? title, LocalizedString suffix, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new StringRequest2(prefix, title, suffix);
        return DordelixExtensions.TryInvoke<IDordelixApplication, StringRequest2, ValueTask<Optional<string>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryExecuteCommand(this IDordelixApplication application, CommandTarget target, IconSource icon, IconLoadOptions iconOptions, CommandOptions options, bool flag, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new CommandRequest(target, icon, iconOptions, options, flag);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CommandRequest, ValueTask<Optional<Unit>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryExecuteCommandWithOptions(this IDordelixApplication application, CommandTarget target, IconSource icon, IconLoadOptions iconOptions, CommandOptions options, bool flag, bool extraFlag, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new CommandRequest(target, icon, iconOptions, options, flag, extraFlag);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CommandRequest, ValueTask<Optional<Unit>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryExecuteItems(this IDordelixApplication application, IReadOnlyList<ItemBase> items, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new ItemsRequest(items);
        return DordelixExtensions.TryInvoke<IDordelixApplication, ItemsRequest, ValueTask<Optional<Unit>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryExecuteCompositeCommand(this IDordelixApplication application, CommandTarget target, ICompositeCommand command, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new CompositeCommandRequest(target, command);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CompositeCommandRequest, ValueTask<Optional<Unit>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryExecuteCompositeLocalized(this IDordelixApplication application, CommandTarget target, LocalizedString title, string? url, ICompositeCommand command, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new CompositeCommandRequest(target, title, url, command);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CompositeCommandRequest, ValueTask<Optional<Unit>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<Unit>> TryExecuteCompositeItems(this IDordelixApplication application, ItemOrIReadOnlyList<object> list, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new CompositeCommandRequest(list);
        return DordelixExtensions.TryInvoke<IDordelixApplication, CompositeCommandRequest, ValueTask<Optional<Unit>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<IReadOnlyObservableCollection<IDatedItem>> GetObservableItems(this BindingTarget target, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = EmptyCollectionApiRequest.Instance;
        return DordelixExtensions.InvokeAsync<BindingTarget, EmptyCollectionApiRequest, IReadOnlyObservableCollection<IDatedItem>>(target, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<IReadOnlyObservableCollection<IDatedItem>> TryGetObservableItems(this BindingTarget target, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = EmptyCollectionApiRequest.Instance;
        return DordelixExtensions.TryInvoke<BindingTarget, EmptyCollectionApiRequest, ValueTask<IReadOnlyObservableCollection<IDatedItem>>>(target, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Task GetTask(this BindingTarget target, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = TaskRequest.Instance;
        return DordelixExtensions.TryInvoke<BindingTarget, TaskRequest, Task>(target, message, request, cancellationToken) ?? Task.CompletedTask;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Task GetCompletionTask(this BindingTarget target, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = CompletionRequest.Instance;
        return DordelixExtensions.TryInvoke<BindingTarget, CompletionRequest, Task>(target, message, request, cancellationToken) ?? Task.CompletedTask;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryCompareLists(this BindingTarget target, PooledReadOnlyList<IDatedItem> added, PooledReadOnlyList<IDatedItem> removed, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new PooledListComparer(added, removed);
        return DordelixExtensions.TryInvokeAsync<BindingTarget, PooledListComparer, bool>(target, message, false, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryCheckFlag(this IDordelixApplication application, BindingTarget target, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new BoolRequest(target);
        return DordelixExtensions.TryInvoke<IDordelixApplication, BoolRequest, ValueTask<Optional<bool>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryCheckFlagForItem(this IDordelixApplication application, IDatedItem item, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new BoolRequest(item);
        return DordelixExtensions.TryInvoke<IDordelixApplication, BoolRequest, ValueTask<Optional<bool>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Optional<bool>> TryGetFlagState(this IDordelixApplication application, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = BoolStateRequest.Instance;
        return DordelixExtensions.TryInvoke<IDordelixApplication, BoolStateRequest, ValueTask<Optional<bool>>>(application, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<DictionaryEntry>> TryGetDictionaryItems(this BalanceService service, PooledReadOnlyDictionarySlim<string, long?> values, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new DictionaryRequest(values);
        return DordelixExtensions.TryInvoke<BalanceService, DictionaryRequest, ValueTask<PooledReadOnlyList<DictionaryEntry>>>(service, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryCheckDictionaryItems(this BalanceService service, PooledReadOnlyList<DictionaryEntry> entries, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new ListRequest3(entries);
        return DordelixExtensions.TryInvoke<BalanceService, ListRequest3, ValueTask<bool>>(service, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryCheckEnumFlags(this CommandHost host, EnumFlags<EnumKind> flags, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new EnumFlagsRequest(flags);
        return DordelixExtensions.TryInvokeAsync<CommandHost, EnumFlagsRequest, bool>(host, message, false, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryCompareDisposables(this CommandHost host, Disposable<Resource> first, Disposable<Resource> second, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new DisposableComparer(first, second);
        return DordelixExtensions.TryInvokeAsync<CommandHost, DisposableComparer, bool>(host, message, false, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryCheckStringValue(this CommandHost host, string value, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new StringQuery3(value);
        return DordelixExtensions.TryInvokeAsync<CommandHost, StringQuery3, bool>(host, message, false, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Resource> InvokeStringValueAsync(this CommandHost host, Disposable<Resource> resource, OperationKind kind, string value, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new ValueRequest3(resource, kind, value);
        return DordelixExtensions.InvokeAsync<CommandHost, ValueRequest3, Resource>(host, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Resource> TryInvokeStringValue(this CommandHost host, Disposable<Resource> resource, OperationKind kind, string value, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new ValueRequest3(resource, kind, value);
        return DordelixExtensions.TryInvoke<CommandHost, ValueRequest3, ValueTask<Resource>>(host, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Resource> InvokeStringValueOnce(this CommandHost host, Disposable<Resource> resource, OperationKind kind, string value, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new ValueInvoker(resource, kind, value);
        return DordelixExtensions.InvokeAsync<CommandHost, ValueInvoker, Resource>(host, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Resource> TryInvokeStringValueOnce(this CommandHost host, Disposable<Resource> resource, OperationKind kind, string value, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new ValueInvoker(resource, kind, value);
        return DordelixExtensions.TryInvoke<CommandHost, ValueInvoker, ValueTask<Resource>>(host, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Disposable<Resource>> InvokeDisposableFlags(this CommandHost host, EnumFlags<ConfigItem> flags, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new DisposableRequest(flags);
        return DordelixExtensions.InvokeAsync<CommandHost, DisposableRequest, Disposable<Resource>>(host, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Disposable<Resource>> TryInvokeDisposableFlags(this CommandHost host, EnumFlags<ConfigItem> flags, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new DisposableRequest(flags);
        return DordelixExtensions.TryInvoke<CommandHost, DisposableRequest, ValueTask<Disposable<Resource>>>(host, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Disposable<Resource>> InvokeDisposableString(this CommandHost host, string value, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new StringDisposableRequest(value);
        return DordelixExtensions.InvokeAsync<CommandHost, StringDisposableRequest, Disposable<Resource>>(host, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Disposable<Resource>> TryInvokeDisposableString(this CommandHost host, string value, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new StringDisposableRequest(value);
        return DordelixExtensions.TryInvoke<CommandHost, StringDisposableRequest, ValueTask<Disposable<Resource>>>(host, message, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryCheckEnumKind(this CommandHost host, EnumFlags<EnumKind> flags, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new FlagsRequest(flags);
        return DordelixExtensions.TryInvokeAsync<CommandHost, FlagsRequest, bool>(host, message, false, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryCheckStrategy(this CommandHost host, OperationKind kind, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new ModeRequest(kind);
        return DordelixExtensions.TryInvokeAsync<CommandHost, ModeRequest, bool>(host, message, false, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryCheckFlagKind(this CommandHost host, EnumFlags<ConfigItem> flags, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new FlagKindRequest(flags);
        return DordelixExtensions.TryInvokeAsync<CommandHost, FlagKindRequest, bool>(host, message, false, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryCheckDisposable(this CommandHost host, Disposable<Resource> resource, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new DisposableCheck(resource);
        return DordelixExtensions.TryInvokeAsync<CommandHost, DisposableCheck, bool>(host, message, false, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryCheckStrategyFlags(this CommandHost host, EnumFlags<OperationKind> flags, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new FlagKindQuery(flags);
        return DordelixExtensions.TryInvokeAsync<CommandHost, FlagKindQuery, bool>(host, message, false, request, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Task TryInvokeResourcePair(this CommandHost host, Resource first, Resource second, IReadOnlyMetadataContext? request, CancellationToken cancellationToken)
    {
        var message = new PairRequest2(first, second);
        return DordelixExtensions.TryInvoke<CommandHost, PairRequest2, Task>(host, message, request, cancellationToken) ?? Task.CompletedTask;
    }
}
