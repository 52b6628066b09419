using System;

/// <summary>
/// A recovery phrase: its standard, its word list language and its words (the source, as the
/// bytes of the phrase). Dispose clears the words.
/// </summary>
internal abstract class Mnemonic : ApiResponseSource, VelvoTix.Common.Interfaces.IHasId<string>
{
    private readonly ApiHandle _source;
    private string? _id;

    protected Mnemonic(ApiHandle source, MnemonicType type, Language language)
    {
        _source = source;
        Type = type;
        Language = language;
    }

    protected MnemonicType Type { get; }

    protected Language Language { get; }

    public MnemonicType GetMnemonicType() => Type;

    public Language GetLanguage() => Language;

    public ApiHandle GetSource() => _source;

    /// <summary>
    /// The id of the seed, as a derived key's DataPayload.KeyId names it: the hex of the HASH160 of
    /// its BIP-32 master public key (the seed's fingerprint).
    /// </summary>
    public string Id => _id ??= Convert.ToHexStringLower(NBitcoin.ExtKey.CreateFromSeed(GetSeed()).Neuter().PubKey.Hash.ToBytes());

    /// <summary>A copy of the words; disposing it clears the copy.</summary>
    public ApiHandle GetData() => KeyUtils.Copy(_source);

    /// <summary>The BIP-32 seed of the words.</summary>
    public abstract byte[] GetSeed();

    /// <summary>A seed derives keys for every network.</summary>
    public override bool Accepts(Network2 network, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) => true;

    public override void Dispose() => _source.Dispose();
}
