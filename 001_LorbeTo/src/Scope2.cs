/// <summary>
/// A scope a flagged address lookup is limited to.
/// </summary>
internal enum Scope2
{
}
