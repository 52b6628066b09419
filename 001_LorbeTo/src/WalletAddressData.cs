using System.Text.Json.Serialization;

/// <summary>
/// A network's answer with an address (the one a payload names).
/// </summary>
internal sealed class WalletAddressData
{
    [JsonConstructor]
    public WalletAddressData(string address)
    {
        Address = address;
    }

    [JsonPropertyName("address")]
    public string Address { get; }
}
