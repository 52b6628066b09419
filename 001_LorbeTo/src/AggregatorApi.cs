/*
 * Declares the request and resolution contracts for the API layer. The request interfaces all
 * extend IApiRequestBase and each adds one capability. The resolver and the result creator are
 * asynchronous steps that take metadata and a cancellation token.
 */
using Resource = ApiHandle; // the app names ApiHandle Resource here
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal interface IBottomSheetRequest : ISectionApiRequest, IApiRequestBase
{
    bool IsBottomSheet { get; }
}

/// <summary>
/// TRequest is covariant, so a factory of a derived request type can be used where a factory of its
/// base request type is expected.
/// </summary>
internal interface IRequestFactory<out TRequest> : IApiResponseRequest, IApiRequestMarker, IApiRequestBase
    where TRequest : IApiRequestBase
{
    TRequest Convert(ComponentTarget target);
}

internal interface IApiSubmitRequest : ISectionBase, ISectionApiRequest, IApiRequestBase
{
    bool CanSubmit();
}

internal interface IApiResponseRequest : IApiRequestMarker, IApiRequestBase
{
    ComponentTarget Response { get; }
}

internal interface IAsyncResolver
{
    ValueTask<ResolvedAddress> ResolveAsync(EnumFlags<HandlerKind> kinds, IReadOnlyMetadataContext metadata, CancellationToken token);
}

internal interface IResultCreator
{
    ValueTask<ResolveResult> CreateResultAsync(Disposable<Resource> resource, IReadOnlyMetadataContext metadata, CancellationToken token);
}
