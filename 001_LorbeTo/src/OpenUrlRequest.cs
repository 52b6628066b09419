using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the application to open a link; NativeApiHandlerComponent answers it.
/// </summary>
internal sealed class OpenUrlRequest : IVoidAsyncApiRequest<IDordelixApplication, OpenUrlRequest>
{
    public OpenUrlRequest(object? url)
    {
        Url = url;
    }

    public object? Url { get; }
}
