/*
 * Sends the requested addresses to the wallet API grouped by chain, then sorts the returned
 * balances into two maps from Address to MigrationEntry. CreateRequest builds the body by
 * collecting each address under its network id. ApiCall.InvokeAsync passes the response to the
 * second TryInvoke. That method loads the current chain's network data and matches each returned
 * address back to the requested Address, ignoring case. Balances in the Unknown state go into the
 * first map and balances in the Unmigrated state into the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class BalanceMigrationHandler : IApiHandlerComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, AddressListApiRequest, ValueTask<MigrationResult>>,
    ISupportApiHandlerComponent<ApiOwner, AddressListApiRequest>
{
    /// <summary>
    /// Asks the wallet API for the migration balances of the request's addresses.
    /// </summary>
    public ValueTask<MigrationResult> TryInvoke(AddressListApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? tag = null;
        // GetStatus returns Balances here and its result is not used; the tag that is sent comes
        // from CreateRequest.
        GetStatus(request, ref tag);
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateRequest(request, out tag, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, tag!, body, requestTypeInfo!, responseTypeInfo!, flags,
            response => TryInvoke(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    #region Nested type

    public sealed class AccountBalanceInfo
    {
        [JsonConstructor]
        public AccountBalanceInfo(string address, int assetBalance, int projectBalance, string projectMigrationStatus, string assetMigrationStatus)
        {
            Address = address;
            AssetBalance = assetBalance;
            ProjectBalance = projectBalance;
            ProjectMigrationStatus = projectMigrationStatus;
            AssetMigrationStatus = assetMigrationStatus;
        }

        public string Address { get; }

        public int AssetBalance { get; }

        public int ProjectBalance { get; }

        public string ProjectMigrationStatus { get; }

        public string AssetMigrationStatus { get; }
    }

    public sealed class ChainAddresses
    {
        [JsonConstructor]
        public ChainAddresses(string chain, string[] addresses)
        {
            Chain = chain;
            Addresses = addresses;
        }

        public string Chain { get; }

        public string[] Addresses { get; }
    }

    public sealed class ChainAddressesCollection
    {
        [JsonConstructor]
        public ChainAddressesCollection(ChainAddresses[] addresses)
        {
            Addresses = addresses;
        }

        public ChainAddresses[] Addresses { get; }
    }

    #endregion

    #region Implementation

    public ChainAddressesCollection CreateRequest(AddressListApiRequest request, out string? tag, out JsonTypeInfo<JsonContainer<ChainAddressesCollection>>? requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<AccountBalanceInfo[]>>>? responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        tag = "cee70682-57a8-4ea4-83ab-e8b86ec44d7c";
        requestTypeInfo = JsonContexts.GetDefault().ChainAddressesRequest;
        responseTypeInfo = JsonTypeRegistry.GetDefault().AccountBalancesResponse;

        // Groups addresses by network id, and each chain's HashSet drops repeated addresses.
        using var responses = new PooledDictionarySlim<string, HashSet<string>>(request.Addresses.Count);
        foreach (var walletBalance in request.Addresses)
        {
            // A new chain's slot starts null, so a fresh set is created and written back two lines
            // down; an existing chain reuses its set. For example, a and b on chain X and c on Y
            // give X→{a,b} and Y→{c}.
            var chainData = responses.GetOrAddValueRef(walletBalance.Network.Id) ?? [];
            chainData.Add(walletBalance.Value);
            responses.GetOrAddValueRef(walletBalance.Network.Id) = chainData;
        }

        var index = 0;
        // The array holds one ChainAddresses per distinct chain.
        var responsesArray = new ChainAddresses[responses.Count];
        foreach (var response in responses)
            responsesArray[index++] = new ChainAddresses(response.Key, response.Value.ToArray());
        return new ChainAddressesCollection(responsesArray);
    }

    public ApiStatus? GetStatus(AddressListApiRequest request, ref string? cacheKey) => ApiStatus.Balances;

    public async ValueTask<MigrationResult> TryInvoke(ApiOwner owner, AddressListApiRequest request, ApiResponse3<ApiResult4<AccountBalanceInfo[]>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var chainInfo = await ApplicationHelper.GetChainInfoAsync(IDordelixService<IDordelixApplication>.Instance, cancellationToken).ConfigureAwait(false);
        var walletData = await ApiClient.GetNetworkAsync(IDordelixService<ApiContext>.Instance, chainInfo.NetworkId, metadata, cancellationToken).ConfigureAwait(false);

        Dictionary<Address, MigrationEntry> known = new();
        Dictionary<Address, MigrationEntry> unknown = new();
        // Maps address text back to the requested Address ignoring case, so a returned address
        // whose casing differs still matches; a later duplicate replaces an earlier one.
        using var wallets = new PooledDictionarySlim<string, Address>(StringComparer.OrdinalIgnoreCase);
        foreach (var wallet in request.Addresses)
            wallets.GetOrAddValueRef(wallet.Value) = wallet;

        foreach (var balance in response.GetResult(null).Value)
        {
            var projectMigrationStatus = MigrationState.GetByName(balance.ProjectMigrationStatus, true);
            var assetMigrationStatus = MigrationState.GetByName(balance.AssetMigrationStatus, true);

            // An amount counts only when its own status matches: the asset balance pairs with the
            // asset status and the project balance with the project status. For example, asset
            // Unknown with 5 and project in another state with 3 gives 5 and 0, so an entry is
            // recorded.
            var unknownBalance = assetMigrationStatus == MigrationState.Unknown ? balance.AssetBalance : 0;
            var knownBalance = projectMigrationStatus == MigrationState.Unknown ? balance.ProjectBalance : 0;
            if (unknownBalance > 0 || knownBalance > 0)
            {
                // Returned addresses that were not requested are skipped; Dictionary.Add throws if
                // the same Address qualifies twice.
                if (wallets.TryGetValue(balance.Address, out var wallet))
                    known.Add(wallet, new MigrationEntry(walletData, unknownBalance, knownBalance, projectMigrationStatus, assetMigrationStatus));
            }

            // The same test is repeated for Unmigrated. An address can land in both maps when its
            // statuses differ, for example asset Unknown and project Unmigrated.
            unknownBalance = assetMigrationStatus == MigrationState.Unmigrated ? balance.AssetBalance : 0;
            knownBalance = projectMigrationStatus == MigrationState.Unmigrated ? balance.ProjectBalance : 0;
            if (unknownBalance > 0 || knownBalance > 0)
            {
                if (wallets.TryGetValue(balance.Address, out var wallet))
                    unknown.Add(wallet, new MigrationEntry(walletData, unknownBalance, knownBalance, projectMigrationStatus, assetMigrationStatus));
            }
        }

        // The Unknown map is passed first and the Unmigrated map second.
        return new MigrationResult(known, unknown);
    }

    #endregion
}
