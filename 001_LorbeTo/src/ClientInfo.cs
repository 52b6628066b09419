/// <summary>
/// The id of a stored key and the name the user gave it; it gives the key's AddressInfo. The
/// default value is empty.
/// </summary>
internal readonly struct ClientInfo
{
    public ClientInfo(string id, string? name)
    {
        Id = id;
        Name = name;
    }

    public string? Id { get; }

    public string? Name { get; }

    public bool IsEmpty => Id == null;

    public AddressInfo GetAddressInfo() => new EmptyPayload(Id ?? "", Name!);

    public AddressInfo ToAddressInfo() => GetAddressInfo();
}
