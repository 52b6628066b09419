// The configuration's ApiOfflineComponent: the first commit's JSON metadata gives that place a body
// with a list of its own entries and an answer of three nested lists and one more object, the shape
// of this handler's address groups and balances by chain. One class under two names; the first
// commit holds only its status and the body's making, not its call.
global using ApiOfflineComponent = AddressBalanceApiHandler;

using System.Collections.Generic;
using System.Text.Json.Serialization;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Extensions;

/// <summary>
/// Builds a request body from per-address coin states and declares the nested types that
/// System.Text.Json fills through their [JsonConstructor] constructors.
/// </summary>
internal sealed class AddressBalanceApiHandler : IApiHandlerComponent<ApiOwner>
{
    /// <summary>
    /// Groups by network id the addresses whose state is not valid. The result is null when states
    /// is empty or when every state is valid.
    /// </summary>
    private static AddressGroupCollection? CreateRequest<T, TResponse>(PooledReadOnlyDictionarySlim<T, CoinState<TResponse>> states)
        where T : IAddressRequest
    {
        if (states.Count == 0)
            return null;

        // The state count bounds the number of chains, so the dictionary never has to grow.
        var addressesByChain = new Dictionary<string, HashSet<string>>(states.Count);
        foreach (var (request, state) in states)
        {
            // The HashSet drops repeats. For example, two invalid states for address a on network
            // X plus a valid one for b on network Y give just X:{a}.
            if (!state.IsValid())
                addressesByChain.GetOrAdd(request.Network.Id).Add(request.Address.Value);
        }

        // Every state was valid, so there is no address to ask about.
        if (addressesByChain.Count == 0)
            return null;

        // Groups follow the dictionary's enumeration order. Each HashSet is handed over as the
        // group's collection without a copy.
        var groups = new ChainAddressGroup[addressesByChain.Count];
        var index = 0;
        foreach (var (chain, addresses) in addressesByChain)
            groups[index++] = new ChainAddressGroup(chain, addresses);
        return new AddressGroupCollection(groups);
    }

    /// <summary>
    /// Returns Success for every request, without reading the request or setting message.
    /// </summary>
    public ApiStatus ResolveStatus(AddressWrapperRequest request, ref string? message) => ApiStatus.Success;

    /// <summary>
    /// Request body: one group of addresses per chain.
    /// </summary>
    public sealed class AddressGroupCollection
    {
        [JsonConstructor]
        public AddressGroupCollection(ChainAddressGroup[] addresses)
        {
            Addresses = addresses;
        }

        public ChainAddressGroup[] Addresses { get; }
    }

    /// <summary>
    /// Response root: chains, each holding addresses, each holding balance records.
    /// </summary>
    public sealed class ChainCollection
    {
        [JsonConstructor]
        public ChainCollection(ChainAddresses[] chains)
        {
            Chains = chains;
        }

        public ChainAddresses[] Chains { get; }
    }

    /// <summary>
    /// Balance is kept as the string it binds from, and nothing here parses it as a number.
    /// </summary>
    public sealed class BalanceRecord
    {
        [JsonConstructor]
        public BalanceRecord(string id, string balance, MigrationStatus migration)
        {
            Id = id;
            Balance = balance;
            Migration = migration;
        }

        public string Id { get; }

        public string Balance { get; }

        public MigrationStatus Migration { get; }
    }

    public sealed class ChainAddresses
    {
        [JsonConstructor]
        public ChainAddresses(string chain, AddressBalances[] addresses)
        {
            Chain = chain;
            Addresses = addresses;
        }

        public string Chain { get; }

        public AddressBalances[] Addresses { get; }
    }

    /// <summary>
    /// Addresses is typed as ICollection&lt;string&gt;, so CreateRequest can pass its HashSet in
    /// directly.
    /// </summary>
    public sealed class ChainAddressGroup
    {
        [JsonConstructor]
        public ChainAddressGroup(string chain, ICollection<string> addresses)
        {
            Chain = chain;
            Addresses = addresses;
        }

        public string Chain { get; }

        public ICollection<string> Addresses { get; }
    }

    /// <summary>
    /// Nonce is nullable, so a JSON null or a missing nonce binds as null.
    /// </summary>
    public sealed class MigrationStatus
    {
        [JsonConstructor]
        public MigrationStatus(string status, string amount, int? nonce)
        {
            Status = status;
            Amount = amount;
            Nonce = nonce;
        }

        public string Status { get; }

        public string Amount { get; }

        public int? Nonce { get; }
    }

    public sealed class AddressBalances
    {
        [JsonConstructor]
        public AddressBalances(string address, BalanceRecord[] balances)
        {
            Address = address;
            Balances = balances;
        }

        public string Address { get; }

        public BalanceRecord[] Balances { get; }
    }
}
