/*
 * Answers every OnAppErrorRequest synchronously with a new AppErrorInfo built from the request's
 * source, exception, action id and retry handler, passing true as the last argument; its priority
 * sits just above int.MinValue.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.App;

public sealed class DefaultAppErrorHandler : IApiHandlerComponent<IDordelixApplication, OnAppErrorRequest, ValueTask<IAppErrorInfo?>>
{
    public int Priority => int.MinValue + 10;

    public ValueTask<IAppErrorInfo?> TryInvoke(OnAppErrorRequest request, IDordelixApplication owner, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        new(new AppErrorInfo(request.Source, request.Exception, request.ActionId, request.RetryHandler, true));
}
