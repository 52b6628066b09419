/// <summary>
/// The flags of a quote (IQuoteKey.Flags, an EnumFlags). No caller names a flag yet.
/// </summary>
internal enum QuoteFlag
{
}
