using VelvoTix.Messaging.Interfaces;

/// <summary>
/// A link the app was called back with (the sign-in's redirect), published to the application.
/// </summary>
internal sealed class CallbackArgs : IMessageApiRequest
{
    private readonly string _url;

    public CallbackArgs(string url)
    {
        _url = url;
    }

    public string GetUrl() => _url;
}
