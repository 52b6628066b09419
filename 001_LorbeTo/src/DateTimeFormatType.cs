/// <summary>
/// How LocaleInfo.Format writes a date; any other value gives the history page format.
/// </summary>
internal enum DateTimeFormatType
{
    ShortDateTime,
    ShortDate,
    LongDateTime,
    SoftwareUpdate
}
