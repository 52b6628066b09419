/*
 * On each Activated lifecycle change, removes itself when the native SDK is unsupported, or else
 * starts a background sync that deletes the first wallet whose stored ledger device id differs
 * from the SDK hash. A separate wallet-section overload opens the backup intent for wallets
 * carrying that id.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Threading.Enums;
using LorbeTo.Native;

internal sealed class LifecycleChangedHandler : IApiHandlerComponent<IDordelixApplication, OnLifecycleChangedRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication>, Unit>
{
    public int Priority
    {
        get { return int.MaxValue / 2; }
    }

    public async ValueTask<Optional<Unit>> TryInvoke(WalletSectionRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        if (!request.Wallet.Metadata.Contains(AppMetadataKeys.LedgerDeviceId))
            return default;

        await NativeCoreUtils.OpenIntentAsync(SamsungSdk.BackupIntent).ConfigureAwait(false);
        return Optional.Default;
    }

    public Unit TryInvoke(OnLifecycleChangedRequest<IDordelixApplication, ApplicationLifecycleState, IDordelixApplication> request, IDordelixApplication owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.LifecycleState == ApplicationLifecycleState.Activated)
        {
            if (!SamsungSdk.IsSupported)
            {
                // Detaches this handler from the owner once the SDK is found unsupported.
                owner.RemoveComponent(this);
                return default;
            }

            // Fire-and-forget: failures are logged rather than thrown back into the lifecycle
            // call.
            SyncWalletsAsync().LogException(UnhandledExceptionType.System);
        }

        return default;
    }

    private async Task SyncWalletsAsync()
    {
        await IDordelixService<IDordelixApplication>.Instance.SwitchToAsync(ThreadExecutionMode.BackgroundAsync);
        // A null hash becomes empty, so any wallet with a ledger id then mismatches and is
        // removed.
        var hash = SamsungSdk.Hash ?? "";
        var wallets = await ApiClient.GetWalletsAsync(IDordelixService<ApiContext>.Instance, null, default).ConfigureAwait(false);
        foreach (var wallet in wallets)
        {
            // Wallets lacking the key are skipped; at most one wallet is removed per sync because
            // of the return below.
            if (!wallet.Metadata.TryGet(AppMetadataKeys.LedgerDeviceId, out string? ledgerDeviceId) || hash == ledgerDeviceId)
                continue;
            await ApiClient.RemoveWalletAsync(IDordelixService<ApiContext>.Instance, wallet, null, default).ConfigureAwait(false);
            return;
        }
    }
}
