/// <summary>
/// The balance of a collectible that the balance service gives for an address.
/// </summary>
internal sealed class CollectibleBalanceInfo
{
}
