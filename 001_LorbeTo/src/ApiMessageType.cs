/// <summary>
/// How a message given to a wallet to sign (ApiContext3) is turned into what the key signs.
/// </summary>
internal enum ApiMessageType
{
    /// <summary>The message bytes themselves (EVM: their Keccak-256 hash).</summary>
    Plain,

    /// <summary>An EVM signed message: hashed with the "\x19Ethereum Signed Message:\n" prefix.</summary>
    Sealed,

    /// <summary>A 32-byte hash already made, given as hex text; it is signed as it is.</summary>
    Signed,

    /// <summary>EVM typed data (JSON) without arrays: its typed-data digest is signed.</summary>
    Envelope,

    /// <summary>EVM typed data (JSON) that may hold arrays: its typed-data digest is signed.</summary>
    Encrypted,

    /// <summary>A substrate payload compressed to its BLAKE2b-256 hash before signing.</summary>
    Compressed,

    /// <summary>A substrate payload signed through its Keccak-256 hash.</summary>
    Hashed
}
