/// <summary>
/// A text result.
/// </summary>
internal sealed class TextResult2
{
}
