/// <summary>
/// A key that gives its public key of a kind.
/// </summary>
internal interface ApiRequestHolder
{
    ErrorRequest Convert(ManagedType type);
}
