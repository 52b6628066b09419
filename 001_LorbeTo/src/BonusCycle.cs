/// <summary>
/// The bonus cycle of a staking pool ("bonusCycle") that the answers ResultJsonContext reads carry;
/// the first commit describes none of its members.
/// </summary>
internal sealed class BonusCycle
{
}
