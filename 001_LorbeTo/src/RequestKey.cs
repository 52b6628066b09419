using System.Text.Json.Serialization;

/// <summary>
/// The body of a price call: the coin and its network.
/// </summary>
internal sealed class RequestKey
{
    [JsonConstructor]
    public RequestKey(string coinId, string networkId)
    {
        CoinId = coinId;
        NetworkId = networkId;
    }

    public string CoinId { get; }

    public string NetworkId { get; }
}
