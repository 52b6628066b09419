using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A request whose response, when nobody takes it, is handed to CleanupResponse.
/// </summary>
public interface ICleanableResponseApiRequest<TRequest, TResponse> : ICleanableResponseApiRequestBase<TRequest, TResponse>
{
    static virtual void CleanupResponse(in TRequest request, TResponse response, IReadOnlyMetadataContext metadata)
    {
    }
}
