using VelvoTix.Api.Interfaces;
using VelvoTix.Common;

/// <summary>
/// Asks the security service (ApiCallContext) to set the secret of a feature (a password, a device
/// key) for the first time.
/// </summary>
internal sealed class ApiEventRequest : IBoolAsyncApiRequest<ApiCallContext, ApiEventRequest>
{
    public ApiEventRequest(ApiFeature2 feature, Disposable<ApiHandle> secret)
    {
        Feature = feature;
        Secret = secret;
    }

    public ApiFeature2 Feature { get; }

    public Disposable<ApiHandle> Secret { get; }
}
