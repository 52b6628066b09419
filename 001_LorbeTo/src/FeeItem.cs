/// <summary>
/// A fee the balance service gives for a pair of addresses.
/// </summary>
internal sealed class FeeItem
{
}
