/*
 * Serves section-handle and visibility requests only for standard accounts; any other account type
 * gets an empty handle or null. A section request fetches the section handle from the API. If that
 * handle is not empty, it is merged with the request's own handle into one checksum-built handle.
 * The merged handle also carries the marker byte given at construction. A visibility request just
 * reports whether the sections feature is enabled.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class DisposableSectionHandler : IApiHandlerComponent<ApiCallContext, SectionRequest3, ValueTask<ApiHandle>>,
    IApiHandlerComponent<ApiCallContext, ActivityRequest, ValueTask<ApiHandle>>, IApiHandlerComponent<ApiCallContext, VisibilityRequest, ValueTask<bool?>>
{
    private readonly byte _marker;

    #region Constructors

    public DisposableSectionHandler(byte marker)
    {
        _marker = marker;
    }

    #endregion

    #region Implementation

    public async ValueTask<ApiHandle> TryInvoke(SectionRequest3 request, ApiCallContext target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.AccountType != AccountType.Standard)
            return default;

        // The fetched handle is disposed when the method leaves, which is after Combine has built
        // the merged handle from it.
        using var handle = await ApiClient.GetSectionHandleAsync(target, ApiFeature2.Sections, metadata, cancellationToken).ConfigureAwait(false);
        if (handle.IsEmpty)
            return default;
        return Combine(handle, request.Handle);
    }

    public async ValueTask<bool?> TryInvoke(VisibilityRequest request, ApiCallContext target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.AccountType != AccountType.Standard)
            return null;
        // Null means the request was not handled, while true or false is the feature state.
        return await ApiClient.IsFeatureEnabledAsync(target, ApiFeature2.Sections, metadata, cancellationToken).ConfigureAwait(false);
    }

    #endregion

    #region Methods

    private static ApiHandle CombineDefault(Disposable<ApiHandle> first, Disposable<ApiHandle> second) =>
        (ApiHandle)Checksum.Create(second.Target.GetSize() - 50, ApiTargetKind.Section, (first, second), WritePair);

    private ApiHandle Combine(Disposable<ApiHandle> first, Disposable<ApiHandle> second) =>
        (ApiHandle)Checksum.Create(second.Target.GetSize() + 50, ApiTargetKind.Section, (first, second, _marker), WritePairWithMarker);

    #endregion
}
