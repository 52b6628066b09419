/// <summary>
/// A name a request is made for.
/// </summary>
internal sealed class Name2
{
}
