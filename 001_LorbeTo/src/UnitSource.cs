/// <summary>
/// The source a single-unit request carries.
/// </summary>
internal sealed class UnitSource
{
}
