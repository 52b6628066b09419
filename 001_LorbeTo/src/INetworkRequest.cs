/// <summary>
/// Something that belongs to one network: a coin, an address, an asset, a request about them.
/// </summary>
internal interface INetworkRequest
{
    Network2 Network { get; }
}
