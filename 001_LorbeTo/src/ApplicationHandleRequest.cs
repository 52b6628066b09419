using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;

/// <summary>
/// The request of ApiClient.AcquireHandleAsync on the application: the handle of the primary
/// secret that the application gives; no value when no component of the application gives one.
/// </summary>
internal sealed class ApplicationHandleRequest : IApiRequestBase<IDordelixApplication, ApplicationHandleRequest, ValueTask<Optional<Disposable<ApiHandle>>>>
{
    public static readonly ApplicationHandleRequest Instance = new();

    private ApplicationHandleRequest()
    {
    }
}
