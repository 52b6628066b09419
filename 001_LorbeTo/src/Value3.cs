/// <summary>
/// A value a request carries.
/// </summary>
internal sealed class Value3
{
}
