/// <summary>
/// The kind of API address a request asks for.
/// </summary>
internal enum ApiUrlKind
{
}
