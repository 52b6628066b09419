/// <summary>
/// The kind of a modal sheet: an alert, a confirmation or an info sheet.
/// </summary>
internal enum SectionType2
{
    Alert,
    Confirm,
    Info
}
