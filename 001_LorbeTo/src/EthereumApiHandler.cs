/*
 * Fills token list items with responses from the API client and reserves nonces for EVM senders.
 * The list handler loads items from the request's source. For each item it sends the item's method
 * and payload from the selection's address to the item's own address. It writes the result back
 * into the same pooled list slot, and the caller then owns the list. Both nonce paths first read
 * the current nonce and then reserve it, keeping whatever value the reservation returns.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class EthereumApiHandler : IApiHandlerComponent<ApiContext, TokenListRequest, ValueTask<PooledReadOnlyList<ResponseItem>>>, IApiHandlerComponent<ApiContext>,
    IApiProviderComponent<ApiContext>, IApiProviderComponent, IComponent, ISupportRequestComponent<ApiContext>, IComponent<ApiContext>,
    ISupportApiHandlerComponent<ApiContext, TokenListRequest>, IApiHandlerComponent<ApiContext, ChainIdRequest, ValueTask<bool>>, ISupportApiHandlerComponent<ApiContext, ChainIdRequest>,
    IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, ISupportRequestComponent<ApiOwner>, IComponent<ApiOwner>,
    IApiHandlerComponent<ApiContext, ProviderNameRequest, ValueTask<string>>, ISupportApiHandlerComponent<ApiContext, ProviderNameRequest>, IHasPriority
{
    public int Priority => 100;

    public async ValueTask<PooledReadOnlyList<ResponseItem>> TryInvoke(TokenListRequest request, ApiContext apiContext, IReadOnlyMetadataContext? context,
        CancellationToken cancellationToken)
    {
        // The loaded source items become a pooled list that is indexed and overwritten in place
        // below.
        var loaded = await request.GetSource().GetItemsAsync(request.GetSelection(), context, cancellationToken).ConfigureAwait(false);
        var items = loaded.AsPooledItemOrList();
        try
        {
            for (var i = 0; i < items.Count; i++)
            {
                var item = items[i];
                var address = await item.GetAddressAsync(request.GetSelection(), context, cancellationToken).ConfigureAwait(false);
                // The payload is disposed at the end of each iteration, after its memory has been
                // sent.
                using var payload = item.GetPayload(request.GetSelection());
                var response = await ApiClient.SendAsync(IDordelixService<ApiOwner>.Instance, request.GetSelection().GetAddress(), address, item.GetMethod(request.GetSelection()),
                    payload.ReadOnlyMemory, context, cancellationToken).ConfigureAwait(false);
                // Each slot is replaced by a copy that carries the response value and status, so
                // the list ends up holding responses rather than the loaded items.
                items[i] = item.WithResponse(response.Value, response.Status);
            }

            return (PooledReadOnlyList<ResponseItem>)items;
        }
        catch
        {
            // On any failure the pooled list is released here, because the caller never receives
            // it; on success it is left undisposed and passes to the caller.
            items.Dispose();
            throw;
        }
    }

    public async ValueTask<ChainLookupResult?> TryInvoke(CreateExchangeTransactionRequest request, ApiOwner owner, IReadOnlyMetadataContext? context, CancellationToken cancellationToken)
    {
        // Only EVM senders whose request has no nonce yet get one; all other requests are left as
        // they are.
        if (ApiRequestChecks.IsEvmAddress(request.GetAddressFrom()) && !request.GetNonce().HasValue)
        {
            var nonce = await ApiClient.GetNonceAsync(IDordelixService<ApiOwner>.Instance, request.GetAddressFrom(), context, cancellationToken).ConfigureAwait(false);
            // The reserved value overwrites the fetched nonce, so the request carries what the
            // reservation returns.
            nonce = (uint)await ApiClient.ReserveNonceAsync(IDordelixService<ApiContext>.Instance, request.GetAddressFrom(), (int)nonce, context, cancellationToken).ConfigureAwait(false);
            request.SetNonce((int)nonce);
        }

        // The result is null in every case; the only effect is the nonce written onto the request.
        return null;
    }

    private static async ValueTask<ChainSelection> EnsureNonceAsync(ChainSelection selection, ApiContext apiContext, IReadOnlyMetadataContext? context,
        CancellationToken cancellationToken)
    {
        // A selection that already has a nonce is returned as is, with no client calls.
        if (selection.HasNonce())
            return selection;

        var nonce = await ApiClient.GetNonceAsync(IDordelixService<ApiOwner>.Instance, selection.GetAddress(), context, cancellationToken).ConfigureAwait(false);
        nonce = (uint)await ApiClient.ReserveNonceAsync(apiContext, selection.GetAddress(), (int)nonce, context, cancellationToken).ConfigureAwait(false);
        return selection.WithNonce(nonce, false);
    }
}
