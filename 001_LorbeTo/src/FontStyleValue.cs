/// <summary>
/// The font style a section asks of its view, set through the attached "FontStyle" member. No
/// caller names a value yet.
/// </summary>
internal enum FontStyleValue
{
}
