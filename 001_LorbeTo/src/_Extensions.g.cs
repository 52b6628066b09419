using System;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;

internal static partial class ApplicationExtensions
{
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static async System.Threading.Tasks.ValueTask<bool> HandleAsync(this HandlerTarget target, Type type, HandlerKind kind, string name, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
        PageRequest request = new PageRequest(type, kind, name);
        bool? result = await VelvoTix.Extensions.DordelixExtensions.InvokeAsync<HandlerTarget, PageRequest, bool?>(target, request, metadata, cancellationToken).ConfigureAwait(false);
        return result.GetValueOrDefault();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<bool?> TryHandle(this HandlerTarget target, Type type, HandlerKind kind, string name, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
        PageRequest request = new PageRequest(type, kind, name);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<HandlerTarget, PageRequest, System.Threading.Tasks.ValueTask<bool?>>(target, request, metadata, cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static async System.Threading.Tasks.ValueTask<bool> HandleAsync<T>(this HandlerTarget target, HandlerKind kind, string name, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) where T : class, IDataProvider
    {
        PageRequest request = PageRequest.GetFromPool<T>(kind, name);
        bool? result = await VelvoTix.Extensions.DordelixExtensions.InvokeAsync<HandlerTarget, PageRequest, bool?>(target, request, metadata, cancellationToken).ConfigureAwait(false);
        return result.GetValueOrDefault();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<bool?> TryHandle<T>(this HandlerTarget target, HandlerKind kind, string name, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) where T : class, IDataProvider
    {
        PageRequest request = PageRequest.GetFromPool<T>(kind, name);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<HandlerTarget, PageRequest, System.Threading.Tasks.ValueTask<bool?>>(target, request, metadata, cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static async System.Threading.Tasks.ValueTask<bool> HandleAsync2(this HandlerTarget target, HandlerKind kind, string name, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
        HandlerRequest request = new HandlerRequest(kind, name);
        bool? result = await VelvoTix.Extensions.DordelixExtensions.InvokeAsync<HandlerTarget, HandlerRequest, bool?>(target, request, metadata, cancellationToken).ConfigureAwait(false);
        return result.GetValueOrDefault();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<bool?> TryHandle2(this HandlerTarget target, HandlerKind kind, string name, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
        HandlerRequest request = new HandlerRequest(kind, name);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<HandlerTarget, HandlerRequest, System.Threading.Tasks.ValueTask<bool?>>(target, request, metadata, cancellationToken);
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static async System.Threading.Tasks.ValueTask<bool> HandleAsync(this HandlerTarget target, EnumFlags<HandlerKind> flags, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
        FlagsHandlerRequest request = new FlagsHandlerRequest(flags);
        bool? result = await VelvoTix.Extensions.DordelixExtensions.InvokeAsync<HandlerTarget, FlagsHandlerRequest, bool?>(target, request, metadata, cancellationToken).ConfigureAwait(false);
        return result.GetValueOrDefault();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<bool?> TryHandle(this HandlerTarget target, EnumFlags<HandlerKind> flags, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
        FlagsHandlerRequest request = new FlagsHandlerRequest(flags);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<HandlerTarget, FlagsHandlerRequest, System.Threading.Tasks.ValueTask<bool?>>(target, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<IDecorable<DecorableItem>> GetDecorableAsync(this IDordelixApplication application, string name, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
        NameRequest2 request = new NameRequest2(name);
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<IDordelixApplication, NameRequest2, IDecorable<DecorableItem>>(application, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<IDecorable<DecorableItem>?> TryGetDecorable(this IDordelixApplication application, string name, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
        NameRequest2 request = new NameRequest2(name);
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, NameRequest2, System.Threading.Tasks.ValueTask<IDecorable<DecorableItem>?>>(application, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<PooledReadOnlyList<IDecorable<DecorableItem>>> GetDecorablesAsync(this IDordelixApplication application, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
        AllRequest request = AllRequest.Instance;
        return VelvoTix.Extensions.DordelixExtensions.InvokeAsync<IDordelixApplication, AllRequest, PooledReadOnlyList<IDecorable<DecorableItem>>>(application, request, metadata, cancellationToken);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static System.Threading.Tasks.ValueTask<PooledReadOnlyList<IDecorable<DecorableItem>>?> TryGetDecorables(this IDordelixApplication application, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
    {
        AllRequest request = AllRequest.Instance;
        return VelvoTix.Extensions.DordelixExtensions.TryInvoke<IDordelixApplication, AllRequest, System.Threading.Tasks.ValueTask<PooledReadOnlyList<IDecorable<DecorableItem>>?>>(application, request, metadata, cancellationToken);
    }
}
