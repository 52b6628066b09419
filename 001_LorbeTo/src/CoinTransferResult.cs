using Singulink.Numerics;

/// <summary>
/// An exchange transaction on an EVM network: the network's coin, in its smallest unit (wei), sent to
/// an address with call data and a gas limit (a swap contract's call, or a token approval).
/// </summary>
internal sealed class CoinTransferResult : ChainLookupResult
{
    public CoinTransferResult(Address? address, BigDecimal amount, byte[] data, int gasLimit)
    {
        Address = address;
        Amount = amount;
        Data = data;
        GasLimit = gasLimit;
    }

    public Address? Address { get; }

    public BigDecimal Amount { get; }

    public byte[] Data { get; }

    public int GasLimit { get; }
}
