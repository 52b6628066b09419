/// <summary>
/// The kind of configuration a configuration request asks for.
/// </summary>
internal enum ConfigKind
{
}
