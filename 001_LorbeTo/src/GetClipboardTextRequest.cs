using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the application for the clipboard's text; NativeApiHandlerComponent answers it.
/// </summary>
internal sealed class GetClipboardTextRequest : IAsyncApiRequest<IDordelixApplication, GetClipboardTextRequest, object?>
{
    public static readonly GetClipboardTextRequest Instance = new();

    private GetClipboardTextRequest()
    {
    }
}
