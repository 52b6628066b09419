/// <summary>
/// The origin of a key: one the app holds itself.
/// </summary>
internal enum ChainKind
{
    Native
}
