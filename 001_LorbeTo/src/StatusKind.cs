/// <summary>
/// The unit status of a quote (IQuoteKey.GetUnit) that the rewards view shows as an icon.
/// </summary>
internal enum StatusKind
{
}
