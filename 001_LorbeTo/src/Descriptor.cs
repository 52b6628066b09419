using System.Text.Json.Serialization;

/// <summary>
/// The body of an API call about a set of addresses (staking pools, balances): their texts.
/// </summary>
internal sealed class Descriptor
{
    [JsonConstructor]
    public Descriptor(string[] addresses)
    {
        Addresses = addresses;
    }

    public string[] Addresses { get; }
}
