using Singulink.Numerics;

/// <summary>
/// One unspent output an address can spend: its index in the transaction that made it, its
/// amount in the coin's unit and that transaction's hash.
/// </summary>
internal sealed record UtxoInput(int OutputIndex, BigDecimal Value, string TransactionHash);
