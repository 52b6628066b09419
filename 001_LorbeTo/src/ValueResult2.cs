/// <summary>
/// A value result.
/// </summary>
internal sealed class ValueResult2
{
}
