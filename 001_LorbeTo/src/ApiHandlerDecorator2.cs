/*
 * Fetches chain info once and keeps it fresh by acting as a decorator in front of ApiRequest5
 * handlers. An ApiRequest5 flagged TryMinimize, and not NoContinue, waits for the chain info to be
 * loaded into application metadata before it is passed on to Components. Notify requests share the
 * same in-flight refresh through _task, which is guarded by lock(this). Command requests start a
 * detached refresh outside that sharing. After a shared refresh succeeds, ClearTask reloads the
 * data every ClearTime seconds.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Threading.Enums;

internal sealed class ApiHandlerDecorator2 : IApiHandlerDecorator<ApiOwner, ApiRequest5, ValueTask<ApiResponse>>,
    IApiHandlerComponent<ApiOwner, ApiNotifyRequest, Task>, IApiHandlerComponent<ApiOwner, ApiCommandRequest, Task>
{
    /// <summary>
    /// The shared refresh in progress; it is null or completed when a new one may start.
    /// </summary>
    private Task? _task;

    private static IDordelixApplication Application => IDordelixService<IDordelixApplication>.Instance;

    public ApiProviderDecoratedComponents<ApiOwner, ApiRequest5, ValueTask<ApiResponse>> Components { get; set; }
    public ApiOwner? Owner { get; set; }

    private async Task RefreshTask(ApiOwner owner, bool isScheduled, bool isDetached)
    {
        // Scheduled runs come from ClearTask's delay, which already runs off the caller's thread,
        // so only direct calls switch to the background.
        if (!isScheduled)
            await Application.SwitchToAsync(ThreadExecutionMode.BackgroundAsync);

        // Pooled list; the finally block returns it to the pool even if a wallet or chain call
        // throws.
        PooledItemOrList<Address> addresses = default;
        try
        {
            var wallets = await IDordelixService<ApiContext>.Instance.GetWalletsAsync(null, default).ConfigureAwait(false);
            foreach (var wallet in wallets)
            {
                var walletAddresses = await wallet.GetAddressesAsync(null, default).ConfigureAwait(false);
                foreach (var address in walletAddresses)
                    if (!ApiRequestChecks.IsIgnored(wallet))
                        addresses.Add(address);
            }

            var chainInfo = await owner.GetChainInfoAsync((PooledReadOnlyList<Address>)addresses, isScheduled, null, default).ConfigureAwait(false);
            // On a null result nothing is stored and the decorator stays attached, so the next
            // flagged request tries again.
            if (chainInfo != null)
            {
                Application.Metadata.Set(AppMetadataKeys.ChainInfo, chainInfo);
                // Detached refreshes do not start the periodic reload loop.
                if (!isDetached)
                    ClearTask(owner);

                // Once chain info is in metadata, the TryMinimize check would pass anyway, so the
                // decorator leaves the owner's pipeline.
                owner.RemoveComponent(this);
            }

            // Clearing _task lets a later notify or flagged request start a fresh refresh instead
            // of reusing this finished one.
            if (!isDetached)
                _task = null;
        }
        finally { addresses.Dispose(); }
    }

    /// <summary>
    /// Fire-and-forget loop: with ClearTime 30 it waits 30 s, refreshes, and that refresh calls
    /// this method again. On any exception it restarts the wait.
    /// </summary>
    private async void ClearTask(ApiOwner owner)
    {
        try
        {
            var chainInfo = Application.Metadata.Get(AppMetadataKeys.ChainInfo);
            // No stored chain info, or a ClearTime of zero, ends the loop.
            if (chainInfo == null || chainInfo.Settings.ClearTime == 0)
                return;

            await Task.Delay(TimeSpan.FromSeconds(chainInfo.Settings.ClearTime)).ConfigureAwait(false);
            await RefreshTask(owner, true).ConfigureAwait(false);
        }
        catch
        {
            ClearTask(owner);
        }
    }

    private Task RefreshTask(ApiOwner owner, bool isScheduled)
    {
        // Concurrent callers get the same task, so a burst of requests causes only one chain-info
        // fetch.
        lock (this)
        {
            if (ShellRefreshHelper.IsNullOrCompleted(_task))
                _task = RefreshTask(owner, isScheduled, false);
            return _task!;
        }
    }

    #region Methods
    public async ValueTask<ApiResponse> TryInvoke(ApiRequest5? request, ApiOwner? owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The request is assumed non-null; loading happens only when metadata still lacks chain
        // info.
        if (!request!.Flag.HasFlag(ApiFlags.NoContinue) && request.Flag.HasFlag(ApiFlags.TryMinimize) &&
        !Application.Metadata.Contains(AppMetadataKeys.ChainInfo))
            await RefreshTask(owner!, false).ConfigureAwait(false);

        return await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Runs a separate refresh that neither reuses nor replaces _task.
    /// </summary>
    public Task TryInvoke(ApiCommandRequest? request, ApiOwner? owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
    RefreshTask(owner!, false, true);

    public Task TryInvoke(ApiNotifyRequest? request, ApiOwner? owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
    RefreshTask(owner!, false);
    #endregion
}
