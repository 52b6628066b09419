/// <summary>
/// The text alignment a section asks of its view, set through the attached "TextAlignmentEx"
/// member. No caller names a value yet.
/// </summary>
internal enum TextAlignmentValue
{
}
