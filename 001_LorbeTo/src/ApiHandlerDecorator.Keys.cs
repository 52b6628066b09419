global using adq = DisposableTargetInvocation;
global using cvk = DisposableValueInvocation;
global using ald = StringInvocation;
using System.Security.Cryptography;
using System.Text;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The wallet key half of ApiHandlerDecorator: the key a wallet's synced records are encrypted
/// with (adq/cvk). It is one of the security service's named secrets, kept under what identifies
/// it (its keyed hash under KeyHash), which the wallet keeps in its metadata (jia) and which is its
/// cache key in the sync (ald): a later start opens the same key.
/// </summary>
internal sealed partial class ApiHandlerDecorator
{
    /// <summary>
    /// The wallet's key: the one it has, or a new one made and kept now, from the secret handle
    /// when one is given (the wallet's id hashed with it), else at random; empty when it can't be kept.
    /// </summary>
    private static async ValueTask<Disposable<ApiHandle>> GetOrCreateKeyAsync(Wallet owner, ApiHandle handle, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var kept = await GetKeyAsync(owner, metadata, cancellationToken).ConfigureAwait(false);
        if (!kept.IsEmpty)
            return kept;

        var key = new byte[32];
        if (handle.IsEmpty)
            Checksum.FillRandom(key);
        else
        {
            var secret = handle.Open();
            try
            {
                HMACSHA256.HashData(secret.Data, Encoding.UTF8.GetBytes(owner.Id), key);
            }
            finally
            {
                secret.Release();
            }
        }

        var id = Convert.ToHexStringLower(HMACSHA256.HashData(Convert.FromHexString(KeyHash), key));
        var created = new ApiHandle(key, ApiTargetKind.Binary);
        if (await ApiClient.WriteAsync(IDordelixService<ApiCallContext>.Instance, id, AccountType.Secure, Disposable.Get(created, false), metadata, cancellationToken)
                .ConfigureAwait(false) != true)
        {
            created.Dispose();
            return default;
        }

        owner.Metadata.Set(MetadataKeys2.jia, id);
        return Disposable.ToDisposable(created);
    }

    /// <summary>The wallet's key when it has one (kept under its cache key); empty otherwise.</summary>
    private static ValueTask<Disposable<ApiHandle>> GetKeyAsync(Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var id = owner.Metadata.Get(MetadataKeys2.jia, null);
        return string.IsNullOrEmpty(id) ? default : ApiClient.ReadAsync(IDordelixService<ApiCallContext>.Instance, id, metadata, cancellationToken);
    }
}
