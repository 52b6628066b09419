using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.ViewModels.Api;

/// <summary>
/// Request value that rebuilds a view model from stored state and marks the response as cleanable.
/// </summary>
public readonly struct RestoreViewModelRequest : IGetViewModelApiRequest<RestoreViewModelRequest, object?>, ICleanableResponseApiRequest<RestoreViewModelRequest, object?>
{
    private readonly IReadOnlyMetadataContext _state;

    public RestoreViewModelRequest(IReadOnlyMetadataContext state)
    {
        // The state context is checked for null before it is stored.
        Should.NotBeNull(state, nameof(state));
        _state = state;
    }

    #region Implementation of interfaces

    static bool ICleanableResponseApiRequestBase<RestoreViewModelRequest, object?>.IsCleanableResponse => true;

    /// <summary>
    /// Disposes the response when it implements IDisposable, as the by-type request does; a null or
    /// non-disposable response is left alone.
    /// </summary>
    static void ICleanableResponseApiRequest<RestoreViewModelRequest, object?>.CleanupResponse(in RestoreViewModelRequest request, object? response, IReadOnlyMetadataContext metadata) =>
        (response as IDisposable)?.Dispose();

    #endregion
}
