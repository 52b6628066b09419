/// <summary>
/// A kind an enum-flags request filters by.
/// </summary>
internal enum EnumKind
{
}
