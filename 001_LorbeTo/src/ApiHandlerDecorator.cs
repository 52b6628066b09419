/*
 * Handles key requests for a Wallet owner through one shared instance. A cvk request decrypts the
 * request resource with the key from GetKeyAsync, an adq request encrypts it with the key from
 * GetOrCreateKeyAsync, and an ald request reads the owner's jia metadata, calling
 * GetOrCreateKeyAsync first when that value is absent. A ReloadRequest can add this instance as a
 * component of the ApiCallContext service. Once added, its ApiRequest4 decorator forwards each
 * call and passes any non-empty result to GetOrCreateKeyAsync for each eligible owner in Owners.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ApiHandlerDecorator : IApiHandlerComponent<Wallet, adq, ValueTask<ApiHandle>>, IApiHandlerComponent<Wallet, cvk, ValueTask<ApiHandle>>, IApiHandlerComponent<Wallet, ald, ValueTask<string?>>, IApiHandlerDecorator<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>>, IApiHandlerComponent<Wallet, ReloadRequest, Task>, IMultiAttachableComponent<Wallet>
{
    public static readonly ApiHandlerDecorator Instance2;
    public static readonly string KeyHash;

    /// <summary>
    /// Set only while the owners are notified, so an ApiRequest4 call made during that work returns
    /// its inner result without starting another round.
    /// </summary>
    private bool isNotifying;

    private ApiHandlerDecorator()
    {
    }

    static ApiHandlerDecorator()
    {
        Instance2 = new ApiHandlerDecorator();
        KeyHash = "7000AABF95301F17174FA7BFFC91F5156B6DCBDF3901EBC7FC384DD31C74A4B4";
    }

    public int Priority => 100;

    public ApiProviderDecoratedComponents<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>> Components { get; set; }

    public ItemOrArray<Wallet> Owners { get; set; }

    public ApiCallContext? Owner { get; set; }

    public async ValueTask<Disposable<ApiHandle>> TryInvoke(ApiRequest4 request, ApiCallContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var result = await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
        // Empty results have no handle to pass on, and re-entrant calls are already inside a
        // notification round.
        if (isNotifying || result.IsEmpty)
            return result;

        try
        {
            isNotifying = true;
            foreach (var wallet in Owners)
                await NotifyOwnerAsync(wallet, (ApiHandle)result, metadata, cancellationToken).ConfigureAwait(false);
        }
        finally
        {
            // Cleared in finally so a failing notification does not leave the flag set and silence
            // every later call.
            isNotifying = false;
        }

        return result;
    }

    public async ValueTask<ApiHandle> TryInvoke(cvk request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        using var handle = await GetKeyAsync(owner, metadata, cancellationToken).ConfigureAwait(false);
        // Without an existing key the request yields a default handle instead of decrypting.
        if (handle.IsEmpty)
            return default;
        return Checksum.DecryptBuffer(handle, (ApiHandle)request.Resource);
    }

    public async ValueTask<ApiHandle> TryInvoke(adq request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        using var handle = await GetOrCreateKeyAsync(owner, default, metadata, cancellationToken).ConfigureAwait(false);
        if (handle.IsEmpty)
            return default;
        return Checksum.EncryptBuffer(handle, (ApiHandle)request.Resource);
    }

    public async ValueTask<string?> TryInvoke(ald request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var metadataValue = owner.Metadata.Get(MetadataKeys2.jia, null);
        if (!string.IsNullOrEmpty(metadataValue))
            return metadataValue;

        // With LowerCase set, a missing value is reported as null and no key is created.
        if (request.LowerCase)
            return null;

        (await GetOrCreateKeyAsync(owner, default, metadata, cancellationToken).ConfigureAwait(false)).Dispose();
        // The created key is disposed at once because only the metadata it may have written is
        // wanted, and this read can still return null.
        return owner.Metadata.Get(MetadataKeys2.jia, null);
    }

    public async Task TryInvoke(ReloadRequest request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (owner.Metadata.Contains(MetadataKeys2.jia))
            return;

        // Registration needs mode wiu without mode wiv.
        if (await ApiClient.HasModeAsync(owner, ApiMode.wiu, metadata, cancellationToken).ConfigureAwait(false) && !await ApiClient.HasModeAsync(owner, ApiMode.wiv, metadata, cancellationToken).ConfigureAwait(false))
            IDordelixService<ApiCallContext>.Instance.AddComponent(this);
    }

    private static async Task NotifyOwnerAsync(Wallet owner, ApiHandle handle, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (owner.Metadata.Contains(MetadataKeys2.jia))
            return;

        // The key is created from the handle the decorator received and then disposed straight
        // away.
        if (await ApiClient.HasModeAsync(owner, ApiMode.wiu, metadata, cancellationToken).ConfigureAwait(false))
            (await GetOrCreateKeyAsync(owner, handle, metadata, cancellationToken).ConfigureAwait(false)).Dispose();
    }
}
