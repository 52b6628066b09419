using System;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class DisposableSectionHandler
{
    // A sealed secret: the marker, a check byte of the key, a 16-byte counter, the secret under
    // AES-CTR and a 32-byte keyed BLAKE2b tag over all before it; 50 bytes more than the secret.
    private const int IvOffset = 2;
    private const int DataOffset = IvOffset + 16;
    private const int TagSize = 32;

    /// <summary>
    /// Opens a standard account's secret sealed with the sections key; other types and an empty
    /// sections key give the default.
    /// </summary>
    public async ValueTask<ApiHandle> TryInvoke(ActivityRequest request, ApiCallContext target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.AccountType != AccountType.Standard)
            return default;

        using var handle = await ApiClient.GetSectionHandleAsync(target, ApiFeature2.Sections, metadata, cancellationToken).ConfigureAwait(false);
        if (handle.IsEmpty)
            return default;
        return CombineDefault(handle, request.Handle);
    }

    /// <summary>Opens the sealed second handle with the first one; a record the key didn't seal throws.</summary>
    private static void WritePair(Span<byte> output, (Disposable<ApiHandle> first, Disposable<ApiHandle> second) state)
    {
        Span<byte> keys = stackalloc byte[64];
        var sealedBuffer = state.second.Target.Open();
        try
        {
            var record = sealedBuffer.Data;
            DeriveKeys(state.first, keys);
            Span<byte> tag = stackalloc byte[TagSize];
            Checksum.ProcessBlock(record.Slice(0, record.Length - TagSize), keys.Slice(32), TagSize, tag);
            if (record[1] != keys[32] || !CryptographicOperations.FixedTimeEquals(tag, record.Slice(record.Length - TagSize)))
                throw new CryptographicException("The sections key did not seal this secret.");
            Checksum.ApplyCipherWithIv(keys.Slice(0, 32), record.Slice(IvOffset, 16), record.Slice(DataOffset, output.Length), output, false);
        }
        finally
        {
            sealedBuffer.Release();
            keys.Clear();
        }
    }

    /// <summary>Seals the second handle with the first one, behind the marker.</summary>
    private static void WritePairWithMarker(Span<byte> output, (Disposable<ApiHandle> first, Disposable<ApiHandle> second, byte marker) state)
    {
        Span<byte> keys = stackalloc byte[64];
        var secret = state.second.Target.Open();
        try
        {
            DeriveKeys(state.first, keys);
            output[0] = state.marker;
            output[1] = keys[32];
            Checksum.FillRandom(output.Slice(IvOffset, 16));
            Checksum.ApplyCipherWithIv(keys.Slice(0, 32), output.Slice(IvOffset, 16), secret.Data, output.Slice(DataOffset, secret.Data.Length), true);
            Checksum.ProcessBlock(output.Slice(0, output.Length - TagSize), keys.Slice(32), TagSize, output.Slice(output.Length - TagSize));
        }
        finally
        {
            secret.Release();
            keys.Clear();
        }
    }

    /// <summary>The cipher key and the tag key of a sections key: the two halves of its SHA-512 hash.</summary>
    private static void DeriveKeys(Disposable<ApiHandle> key, Span<byte> keys)
    {
        var buffer = key.Target.Open();
        try
        {
            Checksum.Hash(CipherAlgorithm.Sha512, buffer.Data, keys);
        }
        finally
        {
            buffer.Release();
        }
    }
}
