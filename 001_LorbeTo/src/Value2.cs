/// <summary>
/// A value a key-value request carries.
/// </summary>
internal sealed class Value2
{
}
