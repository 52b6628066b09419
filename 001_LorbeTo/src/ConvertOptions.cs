/// <summary>
/// A derivation path option of a network: an owned descriptor's location, a versioned key's version.
/// </summary>
internal sealed partial class ConvertOptions
{
}
