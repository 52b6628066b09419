/*
 * Keeps a secret as a salted hash record stored under "z", with a generated key held under "g"
 * until the first record exists. The TryInvoke overloads answer feature checks, generate the
 * initial key, or change the secret. Secret changes go through ChangeSecretAsync, which checks the
 * old secret against the record, or against the "g" key when there is no record, before migrating
 * data and writing a new record. GetStoredAsync caches the loaded record in pagesTask, and
 * StoreSecretAsync clears that cache. CreateHash builds records and VerifySecret checks them, both
 * through DeriveHash.
 */
using System;
using System.Buffers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class EncryptedStorageHandler : IApiHandlerComponent<ApiCallContext, FlagRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ApiCallContext, StateRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>>,
    IApiHandlerComponent<ApiCallContext, ApiEventRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ApiCallContext, ApiRequest, ValueTask<bool?>>,
    IHasPriority
{
    /// <summary>
    /// Fixed parameters passed to Checksum.DeriveKey with the cost; records do not hold them, so a
    /// record is only checked with these same values.
    /// </summary>
    private static readonly uint chunkSize = 8;
    private static readonly uint version = 1;

    /// <summary>
    /// Written as byte 0 of each new record and used there as the cost exponent; for example, 14
    /// gives 1 &lt;&lt; 14 = 16384.
    /// </summary>
    private readonly byte keyId;
    /// <summary>
    /// Shared cached load of the "z" record, guarded by lock (this) in GetStoredAsync.
    /// </summary>
    private Task<ApiHandle>? pagesTask;

    public EncryptedStorageHandler(byte keyId) => this.keyId = keyId;

    public int Priority => 0;

    public ValueTask<bool?> TryInvoke(ApiRequest request, ApiCallContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ChangeSecretAsync(context, request.OldSecret, request.NewSecret, metadata, cancellationToken);

    public async ValueTask<Disposable<ApiHandle>> TryInvoke(ApiRequest4 request, ApiCallContext context, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Without either feature, this handler takes no part in the request.
        if (!request.Features.HasFlag(ApiFeature2.Device) && !request.Features.HasFlag(ApiFeature2.Password))
            return default;

        ApiHandle stored = await GetStoredAsync().ConfigureAwait(false);
        // An existing record means a secret is already set, so no new key is generated.
        if (!stored.IsEmpty)
            return default;

        if (!request.Features.HasFlag(ApiFeature2.Device))
            return default;

        // Reached only when Device is set and no record exists.
        return await KeyUtils.GenerateKeyAsync(context, "g", AccountType.Secure, 32, metadata, cancellationToken).ConfigureAwait(false);
    }

    public async ValueTask<bool?> TryInvoke(FlagRequest request, ApiCallContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Features.HasFlag(ApiFeature2.Device))
            return true;

        // With Device absent, the answer depends on Password and then on whether a record exists.
        if (!request.Features.HasFlag(ApiFeature2.Password))
            return false;

        // Under Password alone, the flag is true only once a hash record has been stored.
        ApiHandle stored = await GetStoredAsync().ConfigureAwait(false);
        return !stored.IsEmpty;
    }

    public ValueTask<bool?> TryInvoke(ApiEventRequest request, ApiCallContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Feature == ApiFeature2.Password)
            return ChangeSecretAsync(context, default, request.Secret, metadata, cancellationToken);

        return default;
    }

    private static async Task<ApiHandle> LoadStoredAsync()
    {
        using Disposable<ApiHandle> stored = await ApiClient.ReadAsync(IDordelixService<ApiCallContext>.Instance, "z", null, default).ConfigureAwait(false);
        // An empty read becomes a default handle, which GetStoredAsync treats as uncached and
        // reloads.
        if (stored.IsEmpty)
            return default;

        SecretBuffer buffer = stored.Target.Open();
        // The bytes are copied into a new array so the handle outlives the disposed read result.
        return new ApiHandle(buffer.Data.ToArray(), ApiTargetKind.Binary);
    }

    private static bool VerifySecret(ApiHandle stored, ApiHandle secret)
    {
        if (stored.IsEmpty)
            return false;

        SecretBuffer buffer = stored.Open();
        try
        {
            Span<byte> hash = stackalloc byte[32];
            // Record layout is byte 0 for cost, bytes 1–16 for salt and bytes 17–48 for the
            // 32-byte hash.
            DeriveHash(secret, buffer.Data[0], buffer.Data.Slice(1, 16), hash);
            return hash.SequenceEqual(buffer.Data.Slice(17));
        }
        finally
        {
            buffer.Release();
        }
    }

    private static void DeriveHash(ApiHandle secret, byte cost, ReadOnlySpan<byte> salt, Span<byte> output)
    {
        SecureSpan<byte> digest = (SecureSpan<byte>)(stackalloc byte[32]);
        try
        {
            SecretBuffer buffer = secret.Open();
            try
            {
                // Holds the 16 salt bytes followed by the UTF-8 bytes of the secret, hashed
                // together with SHA-256.
                SecureSpan<byte> input = (SecureSpan<byte>)(stackalloc byte[16 + KeyUtils.GetByteCount(buffer, Encoding.UTF8)]);
                try
                {
                    KeyUtils.GetBytes(buffer, Encoding.UTF8, false, input.Span.Slice(16));
                    buffer.Release();
                    salt.CopyTo(input.Span.Slice(0, 16));
                    Checksum.Hash(DigestAlgorithm.Sha256, input.Span, digest.Span);
                    input.Clear();
                    // The SHA-256 digest, not the raw secret, feeds the costly derivation, with
                    // 2^cost as its work parameter.
                    Checksum.DeriveKey(digest.Span, salt, 1ul << cost, chunkSize, version, output);
                }
                finally
                {
                    input.Clear();
                }
            }
            finally
            {
                buffer.Release();
            }
        }
        finally
        {
            digest.Clear();
        }
    }

    private async ValueTask<bool?> ChangeSecretAsync(ApiCallContext context, Disposable<ApiHandle> first, Disposable<ApiHandle> second, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellation)
    {
        // An empty new secret is always refused.
        if (second.IsEmpty)
            return false;

        if (first.Target.Equals(second.Target))
            return true;

        bool ownsTargets = true;
        try
        {
            ApiHandle stored = await GetStoredAsync().ConfigureAwait(false);
            // With no old secret, one may only be set when nothing is stored; the "g" key then
            // becomes the old target.
            if (first.IsEmpty)
            {
                if (!stored.IsEmpty)
                {
                    ownsTargets = false;
                    return false;
                }

                first = await ApiClient.ReadAsync(context, "g", metadata, cancellation).ConfigureAwait(false);
            }
            else if (stored.IsEmpty)
            {
                using Disposable<ApiHandle> current = await ApiClient.ReadAsync(context, "g", metadata, cancellation).ConfigureAwait(false);
                // Before any record exists, the caller must present the generated "g" key as the
                // old secret.
                if (!first.Target.Equals(current.Target))
                {
                    ownsTargets = false;
                    return false;
                }
            }
            else if (!VerifySecret(stored, first.Target))
            {
                ownsTargets = false;
                return false;
            }

            // Checked again because first may have been replaced by the "g" key above.
            if (first.Target.Equals(second.Target))
                return true;

            // Migration and the record write share one write session, so the commit makes both
            // visible together; notification follows only after the commit.
            await using ApiSession session = await ApiClient.GetStorage(IDordelixService<ApiContext2>.Instance, metadata)
                .BeginSessionAsync(ApiFeature.Write | ApiFeature.Read, metadata, cancellation).ConfigureAwait(false);
            await ApiClient.MigrateAsync(context, first.Target, second.Target, metadata, cancellation).ConfigureAwait(false);
            await StoreSecretAsync(context, second.Target, metadata, cancellation).ConfigureAwait(false);
            await session.CommitAsync(cancellation).ConfigureAwait(false);
            await ApiClient.NotifyChangedAsync(context, first.Target, second.Target, metadata, cancellation).ConfigureAwait(false);
            return true;
        }
        finally
        {
            // ownsTargets is cleared only on the refusal paths, so the handles are disposed here
            // only when the check passed.
            if (ownsTargets)
            {
                first.Dispose();
                second.Dispose();
            }
        }
    }

    private async Task StoreSecretAsync(ApiCallContext context, ApiHandle data, IReadOnlyMetadataContext? metadata, CancellationToken cancellation)
    {
        // The generated key is removed once a real secret's record replaces it.
        await ApiClient.DeleteAsync(context, "g", metadata, cancellation).ConfigureAwait(false);
        using Disposable<ApiHandle> disposable = Disposable.ToDisposable(CreateHash(data));
        await ApiClient.WriteAsync(context, "z", AccountType.Secure, disposable, metadata, cancellation).ConfigureAwait(false);
        // Dropping the cache makes the next GetStoredAsync load the new record.
        pagesTask = null;
    }

    private Task<ApiHandle> GetStoredAsync()
    {
        lock (this)
        {
            // && binds tighter than ||, so a completed non-empty result is reused, while null,
            // faulted, cancelled or empty results start a new load.
            if (pagesTask == null || pagesTask.IsFaulted || pagesTask.IsCanceled || pagesTask.IsCompleted && pagesTask.Result.IsEmpty)
                pagesTask = LoadStoredAsync();
        }

        return pagesTask;
    }

    private ApiHandle CreateHash(ApiHandle secret)
    {
        Span<byte> record = stackalloc byte[48];
        Span<byte> salt = record.Slice(0, 16);
        Checksum.FillRandom(salt);
        // The record is 16 salt bytes followed by 32 hash bytes, and keyId serves as the cost.
        DeriveHash(secret, keyId, salt, record.Slice(16));

        IMemoryOwner<byte> owner = MemoryPool<byte>.Shared.Rent(1 + record.Length);
        owner.Memory.Span[0] = keyId;
        record.CopyTo(owner.Memory.Span.Slice(1));
        record.Clear();
        // The rented buffer may be larger than requested, so the length is given as 49 bytes: the
        // cost byte plus the 48-byte record.
        return new ApiHandle(owner, 1 + record.Length, ApiTargetKind.Binary, 0);
    }
}
