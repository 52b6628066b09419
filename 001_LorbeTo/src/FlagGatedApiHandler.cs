/*
 * Answers three feature-related requests at priority -10, each returning an empty or null result
 * unless the request's flags allow it. Enabled feature requests ask the client whether the
 * application service is available. Enabled status requests ask whether the owner has the Primary
 * feature. Handle requests need the Primary flag, no Disabled flag and the owner's Primary feature
 * before a handle is acquired.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class FlagGatedApiHandler : IApiHandlerComponent<ApiCallContext, FeatureRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ApiCallContext, FeatureStatusRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>>, IHasPriority
{
    public int Priority => -10;

    public async ValueTask<bool?> TryInvoke(FeatureRequest request, ApiCallContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!request.Flags.HasFlag(ApiStatus2.Enabled))
            return null;
        return (await ApiClient.IsAvailableAsync(IDordelixService<IDordelixApplication>.Instance, metadata, cancellationToken).ConfigureAwait(false)).AsNullable();
    }

    public async ValueTask<Disposable<ApiHandle>> TryInvoke(ApiRequest4 request, ApiCallContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!request.Features.HasFlag(ApiFeature2.Primary) || request.Features.HasFlag(ApiFeature2.Disabled) ||
            !await ApiClient.HasFeatureAsync(owner, ApiFeature2.Primary, metadata, cancellationToken).ConfigureAwait(false))
            return default;

        // GetValueOrDefault turns a missing handle into an empty one, and an empty handle is
        // reported but still returned to the caller.
        var handle = (await ApiClient.AcquireHandleAsync(IDordelixService<IDordelixApplication>.Instance, metadata, cancellationToken)).GetValueOrDefault();
        if (handle.IsEmpty)
            ErrorReporter.ReportMissingHandle();
        return handle;
    }

    public ValueTask<bool?> TryInvoke(FeatureStatusRequest request, ApiCallContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // default is a completed ValueTask holding null, matching the null that a disabled feature
        // request returns.
        if (!request.Flags.HasFlag(ApiStatus2.Enabled))
            return default;
        return ApiClient.HasFeatureAsync(owner, ApiFeature2.Primary, metadata, cancellationToken).AsNullable();
    }
}
