/*
 * Private-key holder that checks key bytes for length, the final byte and a list of rejected
 * patterns, derives public keys for a requested type, and signs messages through KeyCodecBase. The
 * id is computed once and cached. Accessors check that the object is not disposed, and disposal
 * releases the key handle.
 */
using System;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal sealed class PublicKey : KeyCodecBase, Cipher, ApiKey, IKeyOwner, IHasId<string>
{
    private static readonly byte[][] InvalidPrivateKeys;
    private static readonly PublicKey InvalidKey;

    private ApiHandle privateKey;
    private string? id;

    public PublicKey(ApiHandle privateKey, IReadOnlyMetadataContext? metadata = null) : base(metadata)
    {
        Should.BeValid(IsValidPrivateKey(privateKey), nameof(privateKey));
        this.privateKey = privateKey;
    }

    /// <summary>
    /// Skips validation, so it can build InvalidKey from a pattern the public constructor would
    /// reject.
    /// </summary>
    private PublicKey(ApiHandle privateKey) : base(null)
    {
        this.privateKey = privateKey;
    }

    static PublicKey()
    {
        InvalidPrivateKeys =
        [
            new byte[32], new byte[] { 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 254, 186, 174, 220, 230, 175, 72, 160, 59, 191, 210, 94, 140, 208, 54, 65, 65 },
        ];

        InvalidKey = new PublicKey(new ApiHandle(InvalidPrivateKeys[0], ApiTargetKind.anoa));
    }

    public string Id
    {
        get
        {
            EnsureNotDisposed();
            // ComputeId runs on first access only; later reads return the cached string.
            return id ??= ComputeId();
        }
    }

    public ApiHandle GetPrivateKey()
    {
        EnsureNotDisposed();
        return privateKey;
    }

    public static bool IsValidPrivateKey(ApiHandle privateKey)
    {
        if (privateKey.Kind == ApiTargetKind.anoa)
        {
            switch (privateKey.Length)
            {
                case 32:
                // A 33-byte key is accepted only when its byte at index 32 is 0 or 1; for example
                // a 33-byte key ending in 0x02 is rejected without checking patterns.
                case 33 when IsValidPrefix(KeyUtils.ReadByte(privateKey, 32)):
                    return IsValidKey(privateKey);
            }
        }

        return false;
    }

    public static bool IsValidPrivateKey(ReadOnlySpan<byte> privateKey)
    {
        return (privateKey.Length == 32 || privateKey.Length == 33 && IsValidPrefix(privateKey[32])) && IsValidKey(privateKey);
    }

    public static bool IsValidPrefix(byte firstByte)
    {
        return firstByte <= 0x01;
    }

    public override bool IsSupported(ManagedType type)
    {
        EnsureNotDisposed();
        return type != ManagedType.None;
    }

    public override ApiResult3 CreateMessage(ManagedType type)
    {
        Should.NotBeNull(type, nameof(type));
        // The derived public key is wrapped with this key's Id, and CopyState then copies this
        // key's state onto the export.
        var dataExport = new TypedBuffer(KeyCodecBase.DerivePublicKey(GetPrivateKey(), type), type, new ClientInfo(Id, null), null);
        CopyState(this, dataExport);
        return dataExport;
    }

    public override int WriteMessage(ManagedType type, Span<byte> key)
    {
        Should.NotBeNull(type, nameof(type));
        return KeyCodecBase.DerivePublicKey(GetPrivateKey(), type, key);
    }

    public override ApiKey Clone()
    {
        // Cloning goes through the validating constructor and copies metadata only when some
        // exists, then copies state as CreateMessage does.
        var account = new PublicKey(KeyUtils.Copy(privateKey), HasMetadata() ? new MetadataContext(Metadata) : null);
        CopyState(this, account);
        return account;
    }

    public bool IsSupportedFormat(ApiConstants format)
    {
        // Every format except bgvn is accepted.
        return format != ApiConstants.bgvn;
    }

    public int Encode(ApiConstants format, ReadOnlySpan<byte> message, Span<byte> signature)
    {
        EnsureNotDisposed();
        return KeyCodecBase.SignEcdsa(GetPrivateKey(), format, message, signature);
    }

    protected override AddressInfo CreateEntry()
    {
        return new EmptyPayload(Id, null);
    }

    protected override void OnDisposed()
    {
        base.OnDisposed();
        // Base cleanup runs before the key handle is released.
        privateKey.Dispose();
    }

    private static bool IsValidKey(ApiHandle privateKey)
    {
        // A key is rejected when its leading bytes equal any pattern, so a 33-byte key whose first
        // 32 bytes match is rejected as well.
        foreach (var data in InvalidPrivateKeys)
        {
            var isValid = true;
            for (var i = 0; i < data.Length; i++)
            {
                if (KeyUtils.ReadByte(privateKey, i) != data[i])
                {
                    isValid = false;
                    break;
                }
            }

            if (isValid)
                return false;
        }

        return true;
    }

    private static bool IsValidKey(ReadOnlySpan<byte> privateKey)
    {
        foreach (var bytes in InvalidPrivateKeys)
        {
            // StartsWith applies the same prefix test to span input.
            if (privateKey.StartsWith(bytes))
                return false;
        }

        return true;
    }
}
