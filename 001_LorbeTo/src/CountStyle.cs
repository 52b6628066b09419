/// <summary>
/// The style of a count or text that a section shows, set on its view through the attached
/// "Style" member. No caller names a value yet.
/// </summary>
internal enum CountStyle
{
}
