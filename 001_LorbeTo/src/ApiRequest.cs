using VelvoTix.Api.Interfaces;
using VelvoTix.Common;

/// <summary>
/// Asks the security service (ApiCallContext) to replace a secret: the old one proves the right to
/// change it, the new one takes its place.
/// </summary>
internal sealed class ApiRequest : IBoolAsyncApiRequest<ApiCallContext, ApiRequest>
{
    public ApiRequest(Disposable<ApiHandle> oldSecret, Disposable<ApiHandle> newSecret)
    {
        OldSecret = oldSecret;
        NewSecret = newSecret;
    }

    public Disposable<ApiHandle> OldSecret { get; }

    public Disposable<ApiHandle> NewSecret { get; }
}
