using System.Text.Json.Serialization;

/// <summary>
/// A coin as the remote configuration names it: by its id.
/// </summary>
internal sealed class CoinRef
{
    [JsonConstructor]
    public CoinRef(string coinId) => CoinId = coinId;

    public string CoinId { get; }
}
