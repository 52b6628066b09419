/// <summary>
/// The state of a wallet transaction (TransactionApiHandler2.WalletTransaction.GetStatus).
/// </summary>
internal enum TransactionStatus
{
    Success,
    Pending,
    Failed,
    ActionRequired
}
