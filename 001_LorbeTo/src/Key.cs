/// <summary>
/// A key a key-value request carries.
/// </summary>
internal sealed class Key
{
}
