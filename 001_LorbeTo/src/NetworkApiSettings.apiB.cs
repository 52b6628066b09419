/// <summary>
/// The network's address jobs on the app's APIs.
/// </summary>
internal sealed partial class NetworkApiSettings
{
    /// <summary>The API that serves the next transaction number (nonce) of the network's addresses.</summary>
    public ApiStatus NonceStatus => ApiStatus.Default;
}
