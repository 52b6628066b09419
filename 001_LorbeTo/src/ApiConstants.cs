/// <summary>
/// How a key signs a message: not at all, or an ECDSA signature r || s (32 bytes each, low s).
/// </summary>
internal enum ApiConstants
{
    bgvn,
    None = bgvn,
    Ecdsa,
    Sr25519,

    /// <summary>The format a wallet signs with when its key has it (the key's own curve).</summary>
    Preferred = Ecdsa,

    /// <summary>The format of a key that has no ECDSA (an sr25519 key).</summary>
    Fallback = Sr25519,

    /// <summary>The format of EVM signatures.</summary>
    Instance = Ecdsa,
    bgvk = Ecdsa
}
