using Singulink.Numerics;

/// <summary>
/// The fees of a transfer in one coin, added up over its items, with the sender's balance of that
/// coin (what BalanceHandler answers a TransferRequest with).
/// </summary>
internal sealed class FeeBalance
{
    private readonly BigDecimal _fee;

    public FeeBalance(Coin coin, BigDecimal balance, BigDecimal fee)
    {
        Coin = coin;
        Balance = balance;
        _fee = fee;
    }

    public Coin Coin { get; }

    public BigDecimal Balance { get; }

    public BigDecimal GetFee() => _fee;
}
