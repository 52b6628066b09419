/*
 * Decorates the application's error-request handlers so that each `OnAppErrorRequest` is first
 * written to the error logger, if one is registered. It then forwards the same request, owner,
 * metadata and cancellation token unchanged to the decorated components. Their result is returned
 * as-is, so logging never alters which error info is produced.
 */
using VelvoTix.App.Interfaces;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Logging.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI;

internal sealed class DebugExceptionLoggerCompositeUI : IApiHandlerDecorator<IDordelixApplication, OnAppErrorRequest, ValueTask<IAppErrorInfo?>>
{
    /// <summary>
    /// Uses the largest possible priority value.
    /// </summary>
    public int Priority => int.MaxValue;

    public IDordelixApplication? Owner { get; set; }

    public ApiProviderDecoratedComponents<IDordelixApplication, OnAppErrorRequest, ValueTask<IAppErrorInfo?>> Components { get; set; }

    public ValueTask<IAppErrorInfo?> TryInvoke(OnAppErrorRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // `Optional.Error()?` skips logging entirely when no error-level logger is available. The
        // message combines the action id with the request source, and the exception travels
        // separately.
        IDordelixService<ILogger>.Optional.Error()?.Log($"{request.ActionId}: source={request.Source}", request.Exception, metadata);
        // The decorator adds no handling of its own. Whatever the inner components return,
        // including null, is the result.
        return Components.TryInvoke(request, owner, metadata, cancellationToken)!;
    }
}
