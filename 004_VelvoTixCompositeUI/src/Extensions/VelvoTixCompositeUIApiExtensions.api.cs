using System.CodeDom.Compiler;
using JetBrains.Annotations;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Views.Interfaces;

// ReSharper disable once CheckNamespace
namespace VelvoTix.CompositeUI.Extensions;

[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
public static class VelvoTixCompositeUIApiExtensions
{
    [MustDisposeResource]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PooledReadOnlyList<IAppErrorInfo> GetAppErrors(this IDordelixApplication applicationSource, object? target, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
    {
        return applicationSource.TryInvoke(new GetAppErrorsRequest(target)!, metadata, cancellationToken);
    }

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PooledReadOnlyList<ISection> GetShellHandlers(this IDordelixApplication applicationSource, ISectionApiRequest request, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
    {
        return applicationSource.TryInvoke(new GetShellHandlersRequest(request)!, metadata, cancellationToken);
    }

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Task HideKeyboardAsync(this IView viewSource, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
    {
        return viewSource.TryInvoke(HideKeyboardViewRequest.Instance, metadata, cancellationToken) ?? Task.CompletedTask;
    }

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static bool OnCancelAppErrorById(this IDordelixApplication applicationSource, object? target, string id, IReadOnlyMetadataContext? metadata = null)
    {
        return applicationSource.TryInvoke(new OnCancelAppErrorByIdRequest(target, id)!, metadata) ?? default;
    }

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static bool OnCancelAppError(this IDordelixApplication applicationSource, IAppErrorInfo? info, IReadOnlyMetadataContext? metadata = null)
    {
        return applicationSource.TryInvoke(new OnCancelAppErrorRequest(info)!, metadata) ?? default;
    }

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static bool RegisterAppErrorListener(this IDordelixApplication applicationSource, object? target, IAppErrorListener? listener, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
    {
        return applicationSource.TryInvoke(new RegisterAppErrorListenerRequest(target, listener)!, metadata, cancellationToken) ?? default;
    }

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static Task ResetLayoutAsync(this IView viewSource, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
    {
        return viewSource.TryInvoke(ResetLayoutViewRequest.Instance, metadata, cancellationToken) ?? Task.CompletedTask;
    }

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static bool UnregisterAppErrorListener(this IDordelixApplication applicationSource, object? target, IAppErrorListener? listener, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
    {
        return applicationSource.TryInvoke(new UnregisterAppErrorListenerRequest(target, listener)!, metadata, cancellationToken) ?? default;
    }
}
