/// <summary>
/// How a key signs a message: not at all, or an ECDSA signature r || s (32 bytes each, low s).
/// </summary>
internal enum ApiConstants
{
    bgvn,
    None = bgvn,
    Ecdsa,
    Sr25519
}
