// The app's files also name INetworkRequest IQuoteable: one type under two names.
global using IQuoteable = INetworkRequest;

/// <summary>
/// Something that belongs to one network: a coin, an address, an asset, a request about them.
/// </summary>
internal interface INetworkRequest
{
    Network2 Network { get; }
}
