/// <summary>
/// What a count counts, for LocaleInfo.Format ("1 day", "3 Addresses"…).
/// </summary>
internal enum NumberFormatType
{
    Days,
    Addresses,
    Assets,
    Listings
}
