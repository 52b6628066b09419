/// <summary>
/// The locale a localized request is shown in.
/// </summary>
internal sealed class LocaleInfo2
{
}
