using System.Text.Json.Serialization;

/// <summary>
/// An address as the wallet API names it: its text, the label and name-service name it is shown
/// by (when it has them) and the id of its network.
/// </summary>
internal sealed class AddressRef
{
    [JsonConstructor]
    public AddressRef(string address, string label, string nsName, string networkId)
    {
        Address = address;
        Label = label;
        NsName = nsName;
        NetworkId = networkId;
    }

    public string Address { get; }

    public string Label { get; }

    public string NsName { get; }

    public string NetworkId { get; }

    /// <summary>Address under the name the NFT lists read it by (ApiComponent2).</summary>
    public string Value => Address;
}
