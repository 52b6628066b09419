/// <summary>
/// The kind of a DApp request source.
/// </summary>
internal enum WebSourceType
{
    Browser,
    Connect
}
