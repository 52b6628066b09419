using System;
using System.Collections.Generic;
using System.Text;
using VelvoTix.Metadata.Interfaces;
using Bip39 = NBitcoin.Mnemonic;
using Bip39WordCount = NBitcoin.WordCount;
using Wordlist = NBitcoin.Wordlist;

/// <summary>
/// A BIP-39 mnemonic of the English word list: the phrase is the UTF-8 bytes of its words joined
/// by spaces. The word list, the checksum and the seed come from the NBitcoin package.
/// </summary>
internal sealed class Bip39Mnemonic : Mnemonic
{
    private readonly string? _passphrase;

    private Bip39Mnemonic(ApiHandle phrase, string? passphrase) : base(phrase, MnemonicType.Bip39, Language.English)
    {
        _passphrase = passphrase;
    }

    public static Bip39Mnemonic Generate(WordCount wordCount, string? passphrase, IReadOnlyMetadataContext? metadata)
    {
        var words = new Bip39(Wordlist.English, (Bip39WordCount)wordCount.Value).ToString();
        return new Bip39Mnemonic(new ApiHandle(Encoding.UTF8.GetBytes(words), ApiTargetKind.Binary), passphrase);
    }

    /// <summary>
    /// True when every word is on the list, the count is 12 to 24 in steps of 3 and the checksum
    /// matches.
    /// </summary>
    public static bool IsValid(ApiHandle phrase)
    {
        var buffer = phrase.Rent();
        try
        {
            return IsValid(Encoding.UTF8.GetString(buffer.Memory.Span));
        }
        finally
        {
            buffer.Release();
        }
    }

    public static Bip39Mnemonic FromPhrase(ApiHandle phrase, string? passphrase, IReadOnlyMetadataContext? metadata) => new(KeyUtils.Copy(phrase), passphrase);

    /// <summary>
    /// The mnemonic of the given words (one handle each), or null when they make no valid phrase.
    /// </summary>
    public static Bip39Mnemonic? TryFromSeed(IReadOnlyList<ApiHandle> words, string? passphrase)
    {
        var text = new StringBuilder();
        foreach (var word in words)
        {
            var buffer = word.Rent();
            try
            {
                if (text.Length != 0)
                    text.Append(' ');
                text.Append(Encoding.UTF8.GetString(buffer.Memory.Span).Trim());
            }
            finally
            {
                buffer.Release();
            }
        }

        var phrase = text.ToString();
        return IsValid(phrase) ? new Bip39Mnemonic(new ApiHandle(Encoding.UTF8.GetBytes(phrase), ApiTargetKind.Binary), passphrase) : null;
    }

    public static string GetWord(int index) => Wordlist.English.GetWordAtIndex(index);

    /// <summary>The 64-byte BIP-39 seed of the phrase and its passphrase.</summary>
    public override byte[] GetSeed()
    {
        var buffer = GetSource().Rent();
        try
        {
            return new Bip39(Encoding.UTF8.GetString(buffer.Memory.Span), Wordlist.English).DeriveSeed(_passphrase);
        }
        finally
        {
            buffer.Release();
        }
    }

    private static bool IsValid(string phrase)
    {
        var words = phrase.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length < 12 || words.Length > 24 || words.Length % 3 != 0)
            return false;
        foreach (var word in words)
        {
            if (!Wordlist.English.WordExists(word, out _))
                return false;
        }

        return new Bip39(string.Join(' ', words), Wordlist.English).IsValidChecksum;
    }
}
