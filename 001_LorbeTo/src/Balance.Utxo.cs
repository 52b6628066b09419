using Singulink.Numerics;
using VelvoTix.Collections;

/// <summary>
/// The balance of a bitcoin-like address: its amount, the derivation path of its key, the
/// address, and the unspent outputs that make it up.
/// </summary>
internal sealed partial class Balance
{
    public Balance(BigDecimal amount, string path, Address address, ItemOrArray<UtxoInput> inputs)
    {
        Amount = amount;
        Path = path;
        Address = address;
        Inputs = inputs;
    }

    public BigDecimal Amount { get; }

    public string? Path { get; }

    public Address? Address { get; }

    public ItemOrArray<UtxoInput> Inputs { get; }
}
