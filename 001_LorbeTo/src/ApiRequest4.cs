using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Enums;

/// <summary>
/// Asks the security service (ApiCallContext) for a handle on a secret, of the kinds its features
/// name; the handlers that hold such a secret open it.
/// </summary>
internal sealed class ApiRequest4 : IApiRequestBase<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>>
{
    public ApiRequest4(EnumFlags<ApiFeature2> features)
    {
        Features = features;
    }

    public EnumFlags<ApiFeature2> Features { get; }
}
