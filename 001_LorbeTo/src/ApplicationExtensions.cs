internal static partial class ApplicationExtensions
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::LorbeTo.Localization.LocalizedString> GetLocalizedStringsObservable(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata)
    {
        var request = new global::TargetRequest(target);
        return global::VelvoTix.Extensions.DordelixExtensions.Invoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::TargetRequest, System.IObservable<global::LorbeTo.Localization.LocalizedString>>(application, request, metadata, default);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::LorbeTo.Localization.LocalizedString> TryGetLocalizedStringsObservable(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata)
    {
        var request = new global::TargetRequest(target);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::TargetRequest, System.IObservable<global::LorbeTo.Localization.LocalizedString>>(application, request, metadata);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<global::Wallet>> GetObservableItemsAsync(this global::ApiContext context, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = global::CollectionQueryKind.two;
        return global::VelvoTix.Extensions.DordelixExtensions.InvokeAsync<global::ApiContext, global::CollectionQueryKind, global::VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<global::Wallet>>(context, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<global::Wallet>> TryGetObservableItemsAsync(this global::ApiContext context, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = global::CollectionQueryKind.two;
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::ApiContext, global::CollectionQueryKind, global::System.Threading.Tasks.ValueTask<global::VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<global::Wallet>>>(context, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::System.Boolean> TryHandleNamedAsync(this global::Wallet target, global::System.String name, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::StringQuery2(name);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvokeAsync<global::Wallet, global::StringQuery2, global::System.Boolean>(target, request, false, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::System.Boolean> TryHandleKeyAsync(this global::Wallet target, global::BindingKey key, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::BindingKeyQuery(key);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvokeAsync<global::Wallet, global::BindingKeyQuery, global::System.Boolean>(target, request, false, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveFlagAsync(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::EventQuery(target);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::EventQuery, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.Task TryRunTaskAsync(this global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = global::TaskQuery.Default;
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::Wallet, global::TaskQuery, global::System.Threading.Tasks.Task>(target, request, metadata, cancellationToken) ?? global::System.Threading.Tasks.Task.CompletedTask;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.Task TryRunDefaultTaskAsync(this global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = global::TaskOperation.Default;
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::Wallet, global::TaskOperation, global::System.Threading.Tasks.Task>(target, request, metadata, cancellationToken) ?? global::System.Threading.Tasks.Task.CompletedTask;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveKeyFlag(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Address address, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::BoolQuery2(address);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::BoolQuery2, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveTargetFlag(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::ItemQuery(target);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::ItemQuery, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveParameterizedFlag(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Address address, global::Coin coin, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::ParameterizedQuery(address, coin);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::ParameterizedQuery, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveAltTargetFlag(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::ValueQuery(target);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::ValueQuery, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<TResult> GetResultAsync<TResult>(this global::Wallet target, global::Address address, global::ResultSource<TResult> source, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
        where TResult : global::VelvoTix.Common.Interfaces.IHasInitializedState
    {
        var request = new global::ResultQuery<TResult>(address, source);
        return global::VelvoTix.Extensions.DordelixExtensions.InvokeAsync<global::Wallet, global::ResultQuery<TResult>, TResult>(target, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<TResult> TryGetResultAsync<TResult>(this global::Wallet target, global::Address address, global::ResultSource<TResult> source, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
        where TResult : global::VelvoTix.Common.Interfaces.IHasInitializedState
    {
        var request = new global::ResultQuery<TResult>(address, source);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::Wallet, global::ResultQuery<TResult>, global::System.Threading.Tasks.ValueTask<TResult>>(target, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveKeyQuery(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Address address, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::ObservableQuery2(address);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::ObservableQuery2, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveStateFlag(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::StateQuery(target);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::StateQuery, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveParameterizedState(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Address address, global::Coin coin, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::ParameterizedObservableQuery(address, coin);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::ParameterizedObservableQuery, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveRouteFlag(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::RouteQuery(target);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::RouteQuery, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveRouteParameters(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Address address, global::Coin coin, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::ParameterizedCommandQuery(address, coin);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::ParameterizedCommandQuery, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveCommandFlag(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Address address, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::CommandQuery(address);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::CommandQuery, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::System.Boolean> TryHandleKeyListAsync(this global::Wallet target, global::VelvoTix.Collections.PooledReadOnlyList<global::Address> addresses, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::KeyListQuery(addresses);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvokeAsync<global::Wallet, global::KeyListQuery, global::System.Boolean>(target, request, false, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::System.Boolean> TryHandleKeyItemListAsync(this global::Wallet target, global::VelvoTix.Collections.PooledReadOnlyList<global::ItemKey> keys, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::ItemListQuery(keys);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvokeAsync<global::Wallet, global::ItemListQuery, global::System.Boolean>(target, request, false, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveValueFlag(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Address address, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::ValueStateQuery(address);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::ValueStateQuery, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveValueState(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::ValueObservableQuery(target);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::ValueObservableQuery, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::System.Boolean> TryHandleObjectAsync(this global::Wallet target, global::System.Object value, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::DataApiRequest(value);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvokeAsync<global::Wallet, global::DataApiRequest, global::System.Boolean>(target, request, false, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.IObservable<global::System.Boolean> TryObserveEventFlag(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Address address, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::EventObservableQuery(address);
        var result = global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::EventObservableQuery, System.IObservable<global::System.Boolean>>(application, request, metadata, cancellationToken);
        return result ?? global::EmptyObservable.Instance;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::VelvoTix.Collections.PooledReadOnlyList<global::Address>> TryGetFilteredItemsAsync(this global::ApiContext context, global::AddressesBuffer addresses, global::Network2 component, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::FilteredItemsQuery(addresses, component);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::ApiContext, global::FilteredItemsQuery, global::System.Threading.Tasks.ValueTask<global::VelvoTix.Collections.PooledReadOnlyList<global::Address>>>(context, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::Wallet> GetTargetAsync(this global::ApiContext context, global::AddressesBuffer addresses, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::TargetQuery(addresses);
        return global::VelvoTix.Extensions.DordelixExtensions.InvokeAsync<global::ApiContext, global::TargetQuery, global::Wallet>(context, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::Wallet> TryGetTargetAsync(this global::ApiContext context, global::AddressesBuffer addresses, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::TargetQuery(addresses);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::ApiContext, global::TargetQuery, global::System.Threading.Tasks.ValueTask<global::Wallet>>(context, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Collections.ItemOrIReadOnlyList<global::Address>>> TryGetOptionalItemsAsync(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::Network2 component, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::OptionalItemsQuery(target, component);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::OptionalItemsQuery, global::System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Collections.ItemOrIReadOnlyList<global::Address>>>>(application, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Collections.PooledReadOnlyList<global::Address>>> TryGetOptionalListAsync(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::System.Object source, global::Network2 component, global::VelvoTix.Collections.PooledReadOnlyList<global::Address> addresses, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::OptionalListQuery(source, component, addresses);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::OptionalListQuery, global::System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Collections.PooledReadOnlyList<global::Address>>>>(application, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>> TryExecuteUnitAsync(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Address address, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::UnitQuery(address);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::UnitQuery, global::System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>>>(application, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>> ExecuteUnitAsync(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::UnitExecuteQuery(target);
        return global::VelvoTix.Extensions.DordelixExtensions.InvokeAsync<global::VelvoTix.App.Interfaces.IDordelixApplication, global::UnitExecuteQuery, global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>>(application, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>> TryExecuteUnitStateAsync(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::UnitExecuteQuery(target);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::UnitExecuteQuery, global::System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>>>(application, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>> TryExecuteNamedUnitAsync(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::System.String name, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::NamedUnitQuery(target, name);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::NamedUnitQuery, global::System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>>>(application, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>> TryExecuteKeyUnitAsync(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Address address, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::KeyUnitQuery(address);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::KeyUnitQuery, global::System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>>>(application, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>> TryExecuteTargetUnitAsync(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::Wallet target, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = new global::TargetUnitQuery(target);
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::TargetUnitQuery, global::System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>>>(application, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>> TryExecuteDefaultUnitAsync(this global::VelvoTix.App.Interfaces.IDordelixApplication application, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata, global::System.Threading.CancellationToken cancellationToken)
    {
        var request = global::DefaultUnitQuery.Default;
        return global::VelvoTix.Extensions.DordelixExtensions.TryInvoke<global::VelvoTix.App.Interfaces.IDordelixApplication, global::DefaultUnitQuery, global::System.Threading.Tasks.ValueTask<global::VelvoTix.Common.Optional<global::VelvoTix.Common.Unit>>>(application, request, metadata, cancellationToken);
    }
}
