/// <summary>
/// What the bytes of an ApiHandle hold.
/// </summary>
internal enum ApiTargetKind
{
    Binary,

    /// <summary>The raw bytes of a private key.</summary>
    anoa,

    /// <summary>An sr25519 key: 64 bytes of secret key, then the 32-byte public key.</summary>
    Sr25519,

    /// <summary>A wallet's secret record kept by the security service (a mnemonic: its type, language and words).</summary>
    Secure,

    /// <summary>A secret sealed with the sections key of the security service (DisposableSectionHandler), or opened from such a seal.</summary>
    Section,

    /// <summary>A wallet's data to encrypt with its key, or decrypted with it (ApiHandlerCacheComponent's synced entries).</summary>
    Data
}
