using Resource = ApiHandle; // the app names ApiHandle Resource here
using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
internal static partial class ApplicationExtensions
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<bool> TryInvokeBoolObservable(this IDordelixApplication dordelixApplication, BindingTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new ActivityInvocation(target);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, ActivityInvocation, IObservable<bool>>(dordelixApplication, invocation, metadata, cancellationToken) ?? EmptyObservable.Instance;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<bool> TryInvokeValueObservable(this IDordelixApplication dordelixApplication, BindingTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new ValueInvocation(target);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, ValueInvocation, IObservable<bool>>(dordelixApplication, invocation, metadata, cancellationToken) ?? EmptyObservable.Instance;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<bool> TryInvokeValueObservable(this IDordelixApplication dordelixApplication, BindingTarget target, ComponentTarget component, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new ValueInvocation(target, component);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, ValueInvocation, IObservable<bool>>(dordelixApplication, invocation, metadata, cancellationToken) ?? EmptyObservable.Instance;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool?> TryInvokeNullableBoolValueTask(this BindingTarget target, Address address, ItemOrIReadOnlyList<ComponentTarget> components, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new ItemsInvocation(address, components);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BindingTarget, ItemsInvocation, ValueTask<bool?>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<bool> TryInvokeBoolObservableWithDecorators(this IDordelixApplication dordelixApplication, ImmutableList<Address> addresses, IDecorable<ContextKey> decorable, BatchRequest request, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new DecoratedBatchInvocation(addresses, decorable, request);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, DecoratedBatchInvocation, IObservable<bool>>(dordelixApplication, invocation, metadata, cancellationToken) ?? EmptyObservable.Instance;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<Address>> InvokePooledListValueTask(this ApiContext apiContext, object source, ComponentTarget component, PooledReadOnlyList<Address> addresses, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new ListInvocation(source, component, addresses);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<ApiContext, ListInvocation, ValueTask<PooledReadOnlyList<Address>>>(apiContext, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<bool> TryInvokeBoolObservableByValue(this IDordelixApplication dordelixApplication, BindingTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new FlagInvocation(target);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, FlagInvocation, IObservable<bool>>(dordelixApplication, invocation, metadata, cancellationToken) ?? EmptyObservable.Instance;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<TargetResult> InvokeDefaultValueTask(this BindingTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = TargetInvocation.Instance;
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BindingTarget, TargetInvocation, TargetResult>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<TargetResult> TryInvokeDefaultValueTask(this BindingTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = TargetInvocation.Instance;
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BindingTarget, TargetInvocation, ValueTask<TargetResult>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<bool> TryInvokeBoolObservableByTarget(this IDordelixApplication dordelixApplication, BindingTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new ScopeInvocation(target);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, ScopeInvocation, IObservable<bool>>(dordelixApplication, invocation, metadata, cancellationToken) ?? EmptyObservable.Instance;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<BindingTarget> InvokeFilteredListValueTask(this ApiContext apiContext, PooledReadOnlyList<object> sources, PooledReadOnlyList<Address> addresses, PooledReadOnlyList<ItemKey> keys, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new FilteredListInvocation(sources, addresses, keys);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<ApiContext, FilteredListInvocation, BindingTarget>(apiContext, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<BindingTarget> TryInvokeFilteredListValueTask(this ApiContext apiContext, PooledReadOnlyList<object> sources, PooledReadOnlyList<Address> addresses, PooledReadOnlyList<ItemKey> keys, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new FilteredListInvocation(sources, addresses, keys);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<ApiContext, FilteredListInvocation, ValueTask<BindingTarget>>(apiContext, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<bool> TryInvokeBoolObservableByKey(this IDordelixApplication dordelixApplication, Address address, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new KeyInvocation(address);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, KeyInvocation, IObservable<bool>>(dordelixApplication, invocation, metadata, cancellationToken) ?? EmptyObservable.Instance;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Resource> InvokeDisposableValueTask(this BindingTarget target, Disposable<Resource> resource, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new DisposableTargetInvocation(resource);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BindingTarget, DisposableTargetInvocation, Resource>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Resource> TryInvokeDisposableValueTask(this BindingTarget target, Disposable<Resource> resource, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new DisposableTargetInvocation(resource);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BindingTarget, DisposableTargetInvocation, ValueTask<Resource>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryInvokeBoolPooledListValueTask(this BindingTarget target, PooledReadOnlyList<Address> addresses, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new BoolListInvocation(addresses);
        return VelvoTix.Extensions.DordelixExtensions.TryInvokeAsync<BindingTarget, BoolListInvocation, bool>(target, invocation, false, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<bool> TryInvokeBoolPooledFlagsValueTask(this BindingTarget target, PooledReadOnlyList<ItemKey> keys, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new FlagListInvocation(keys);
        return VelvoTix.Extensions.DordelixExtensions.TryInvokeAsync<BindingTarget, FlagListInvocation, bool>(target, invocation, false, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<BindingTarget> TryInvokeTargetValueTask(this ApiContext apiContext, BindingTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new TargetValueInvocation(target);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<ApiContext, TargetValueInvocation, ValueTask<BindingTarget>>(apiContext, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<Address>> TryInvokeFormattedPooledListValueTask(this ApiContext apiContext, ISessionBase session, string format, Flag flag, int offset, int count, ComponentTarget component, Disposable<Resource> resource, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new FormattedListInvocation(session, format, flag, offset, count, component, resource);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<ApiContext, FormattedListInvocation, ValueTask<PooledReadOnlyList<Address>>>(apiContext, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Resource> InvokeDisposableValueTaskByFlags(this BindingTarget target, Disposable<Resource> resource, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new DisposableValueInvocation(resource);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BindingTarget, DisposableValueInvocation, Resource>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Resource> TryInvokeDisposableValueTaskByFlags(this BindingTarget target, Disposable<Resource> resource, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new DisposableValueInvocation(resource);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BindingTarget, DisposableValueInvocation, ValueTask<Resource>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<IReadOnlyObservableCollection<Address>> InvokeObservableCollectionValueTask(this BindingTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = CollectionInvocation.Instance;
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BindingTarget, CollectionInvocation, IReadOnlyObservableCollection<Address>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<IReadOnlyObservableCollection<Address>> TryInvokeObservableCollectionValueTask(this BindingTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = CollectionInvocation.Instance;
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BindingTarget, CollectionInvocation, ValueTask<IReadOnlyObservableCollection<Address>>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<ItemKey>> InvokeFlaggedListValueTask(this BindingTarget target, EnumFlags<FilterFlag> flags, Address address, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new FlaggedListInvocation(flags, address);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BindingTarget, FlaggedListInvocation, PooledReadOnlyList<ItemKey>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<ItemKey>> TryInvokeFlaggedListValueTask(this BindingTarget target, EnumFlags<FilterFlag> flags, Address address, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new FlaggedListInvocation(flags, address);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BindingTarget, FlaggedListInvocation, ValueTask<PooledReadOnlyList<ItemKey>>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<string> TryInvokeStringValueTask(this BindingTarget target, bool lowerCase, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = StringInvocation.Get(lowerCase);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BindingTarget, StringInvocation, ValueTask<string>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Disposable<ISessionBase>> InvokeDisposableValueTaskByScope(this BindingTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = ScopeInvocationDefault.Instance;
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BindingTarget, ScopeInvocationDefault, Disposable<ISessionBase>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Disposable<ISessionBase>> TryInvokeDisposableValueTaskByScope(this BindingTarget target, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = ScopeInvocationDefault.Instance;
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BindingTarget, ScopeInvocationDefault, ValueTask<Disposable<ISessionBase>>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Disposable<Record>> InvokeDisposableBoolValueTask(this BindingTarget target, Address address, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new DisposableInvocation(address);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BindingTarget, DisposableInvocation, Disposable<Record>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Disposable<Record>> TryInvokeDisposableBoolValueTask(this BindingTarget target, Address address, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new DisposableInvocation(address);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BindingTarget, DisposableInvocation, ValueTask<Disposable<Record>>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Address> InvokeValueByItemValueTask(this BindingTarget target, Address address, CoinInfo coin, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new ItemValueInvocation(address, coin);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<BindingTarget, ItemValueInvocation, Address>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<Address> TryInvokeValueByItemValueTask(this BindingTarget target, Address address, CoinInfo coin, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new ItemValueInvocation(address, coin);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BindingTarget, ItemValueInvocation, ValueTask<Address>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<ComponentTarget>> TryInvokeObjectListValueTask(this BindingTarget target, object source, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new ObjectListInvocation(source);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<BindingTarget, ObjectListInvocation, ValueTask<PooledReadOnlyList<ComponentTarget>>>(target, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<IComponent<BindingTarget>>> InvokeComponentListValueTask(this ApiContext apiContext, BindingTarget target, bool flag, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new ComponentListInvocation(target, flag);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<ApiContext, ComponentListInvocation, PooledReadOnlyList<IComponent<BindingTarget>>>(apiContext, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ValueTask<PooledReadOnlyList<IComponent<BindingTarget>>> TryInvokeComponentListValueTask(this ApiContext apiContext, BindingTarget target, bool flag, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var invocation = new ComponentListInvocation(target, flag);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<ApiContext, ComponentListInvocation, ValueTask<PooledReadOnlyList<IComponent<BindingTarget>>>>(apiContext, invocation, metadata, cancellationToken);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<IconSource> InvokeStateObservable(this IDordelixApplication dordelixApplication, BindingTarget target, IReadOnlyMetadataContext metadata)
    {
        var invocation = new StateInvocation(target);
        return VelvoTix.Extensions.DordelixExtensions.Invoke<IDordelixApplication, StateInvocation, IObservable<IconSource>>(dordelixApplication, invocation, metadata, default);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IObservable<IconSource> TryInvokeStateObservable(this IDordelixApplication dordelixApplication, BindingTarget target, IReadOnlyMetadataContext metadata)
    {
        var invocation = new StateInvocation(target);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, StateInvocation, IObservable<IconSource>>(dordelixApplication, invocation, metadata);
    }
}
