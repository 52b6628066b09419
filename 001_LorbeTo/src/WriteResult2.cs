/// <summary>
/// The output script a network writes for an address (NetworkAddressProvider.WriteTo): the
/// standard pay-to forms, written into the caller's span; Length is the number of bytes written,
/// the default value wrote nothing.
/// </summary>
internal readonly struct WriteResult2
{
    private const byte OpDup = 0x76;
    private const byte OpHash160 = 0xa9;
    private const byte OpEqual = 0x87;
    private const byte OpEqualVerify = 0x88;
    private const byte OpCheckSig = 0xac;

    private WriteResult2(int length)
    {
        Length = length;
    }

    public int Length { get; }

    /// <summary>OP_DUP OP_HASH160 &lt;20-byte key hash&gt; OP_EQUALVERIFY OP_CHECKSIG: 25 bytes.</summary>
    public static WriteResult2 PayToKeyHash(ReadOnlySpan<byte> keyHash, Span<byte> destination)
    {
        VelvoTix.Should.BeValid(keyHash.Length == 20, nameof(keyHash));
        destination[0] = OpDup;
        destination[1] = OpHash160;
        destination[2] = 20;
        keyHash.CopyTo(destination.Slice(3));
        destination[23] = OpEqualVerify;
        destination[24] = OpCheckSig;
        return new WriteResult2(25);
    }

    /// <summary>OP_HASH160 &lt;20-byte script hash&gt; OP_EQUAL: 23 bytes.</summary>
    public static WriteResult2 PayToScriptHash(ReadOnlySpan<byte> scriptHash, Span<byte> destination)
    {
        VelvoTix.Should.BeValid(scriptHash.Length == 20, nameof(scriptHash));
        destination[0] = OpHash160;
        destination[1] = 20;
        scriptHash.CopyTo(destination.Slice(2));
        destination[22] = OpEqual;
        return new WriteResult2(23);
    }

    /// <summary>
    /// A witness key hash nested in a script hash: the script hash is the HASH160 of the witness
    /// program 0 &lt;20-byte key hash&gt;, written as PayToScriptHash.
    /// </summary>
    public static WriteResult2 PayToNestedWitness(ReadOnlySpan<byte> keyHash, Span<byte> destination)
    {
        VelvoTix.Should.BeValid(keyHash.Length == 20, nameof(keyHash));
        Span<byte> redeemScript = stackalloc byte[22];
        redeemScript[0] = 0;
        redeemScript[1] = 20;
        keyHash.CopyTo(redeemScript.Slice(2));
        Span<byte> scriptHash = stackalloc byte[20];
        CipherHelper.Compute(CipherAlgorithm.Hash160, redeemScript, scriptHash);
        return PayToScriptHash(scriptHash, destination);
    }

    /// <summary>
    /// The witness version (OP_0, or OP_1..OP_16) and the pushed program: program length + 2 bytes.
    /// </summary>
    public static WriteResult2 PayToWitness(ReadOnlySpan<byte> program, Span<byte> destination, int version)
    {
        VelvoTix.Should.BeValid(version is >= 0 and <= 16, nameof(version));
        VelvoTix.Should.BeValid(program.Length is >= 2 and <= 40, nameof(program));
        destination[0] = (byte)(version == 0 ? 0 : 0x50 + version);
        destination[1] = (byte)program.Length;
        program.CopyTo(destination.Slice(2));
        return new WriteResult2(program.Length + 2);
    }
}
