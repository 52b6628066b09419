/*
 * Turns an AddressRequest7 for a token contract into one parsed Address, built from the first
 * derivation path the API returns. The lookup runs only when the app's avsi flag is set and the
 * contract has a bitcoin-like network. A null or empty path, or a path that does not parse, gives
 * an empty result. On success, the address and its source text are written to the contract's
 * metadata, and a one-item pooled list is returned.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class AddressLookupHandler : IApiHandlerComponent<ApiContext>, IApiProviderComponent<ApiContext>, IApiProviderComponent, IComponent, ISupportRequestComponent<ApiContext>, IComponent<ApiContext>, IHasPriority,
    IApiHandlerComponent<ApiContext, AddressRequest7, ValueTask<PooledReadOnlyList<Address>>>
{
    public int Priority => 0;

    public async ValueTask<PooledReadOnlyList<Address>> TryInvoke(AddressRequest7 request, ApiContext context, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        if (!IDordelixService<IDordelixApplication>.Instance.Metadata.Get(AppMetadataKeys.avsi, false))
        {
            return default;
        }

        if (request.Address is not TokenContract contract || ApiRequestChecks.GetBitcoinLikeNetwork(contract) == null)
        {
            return default;
        }

        using PooledReadOnlyDictionarySlim<string, string> values = await ApiClient.GetDerivationPathsAsync(IDordelixService<ApiOwner>.Instance, request.Address, true, request.IsForced(), 1, metadata, cancellationToken).ConfigureAwait(false);
        // Only the first entry's value is used. An empty dictionary yields the default pair, whose
        // null Value ends the method with an empty list.
        string? text = values.FirstOrDefault(default(KeyValuePair<string, string>)).Value;
        if (string.IsNullOrEmpty(text))
        {
            return default(PooledReadOnlyList<Address>);
        }

        Address address = contract.LoadFromString(text.AsSpan());
        if (address == null)
        {
            return default(PooledReadOnlyList<Address>);
        }

        // Forced and unforced lookups store into separate key pairs, jpi/jpl versus jpj/jpm, so
        // one does not overwrite the other.
        contract.Metadata.Set(request.IsForced() ? AccountMetadataKeys.jpi : AccountMetadataKeys.jpj, address, null);
        contract.Metadata.Set(request.IsForced() ? AccountMetadataKeys.jpl : AccountMetadataKeys.jpm, text, null);
        return PooledReadOnlyList.Get(address);
    }
}
