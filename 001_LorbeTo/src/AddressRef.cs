using System.Text.Json.Serialization;

/// <summary>
/// An address as the wallet API names it: its id, its text and the id of its network.
/// </summary>
internal sealed class AddressRef
{
    [JsonConstructor]
    public AddressRef(string addressId, string value, string networkId)
    {
        AddressId = addressId;
        Value = value;
        NetworkId = networkId;
    }

    public string AddressId { get; }

    public string Value { get; }

    public string NetworkId { get; }
}
