using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the application to share a text under a title; NativeApiHandlerComponent answers it.
/// </summary>
internal sealed class ShareRequest : IVoidAsyncApiRequest<IDordelixApplication, ShareRequest>
{
    private readonly string _text;
    private readonly string _title;

    public ShareRequest(string text, string title)
    {
        _text = text;
        _title = title;
    }

    public string GetText() => _text;

    public string GetTitle() => _title;
}
