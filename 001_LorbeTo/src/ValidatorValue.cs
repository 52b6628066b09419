/// <summary>
/// A validator a nominating pool nominates: its address on the pool's network, its state, its name
/// (its short address when it has none) and its commission.
/// </summary>
internal sealed class ValidatorValue
{
    public ValidatorValue(Address address, MemberState status, string name, decimal commission)
    {
        Address = address;
        Status = status;
        Name = name;
        Commission = commission;
    }

    public Address Address { get; }

    public MemberState Status { get; }

    public string Name { get; }

    public decimal Commission { get; }
}
