/*
 * Defines the request objects that the API handler layer receives, each holding the addresses,
 * asset, project, coin, network or options a call needs. Most of them check their required
 * arguments with Should at construction and then only expose what they stored. Network-bound
 * requests derive their Network from their payload: the project, the coin or the first address.
 * Requests that take no arguments are shared singletons behind private constructors.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Messaging.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Bottom-sheet request that needs an asset. After construction, callers can still set the address
/// list and the primary and secondary addresses through their setters.
/// </summary>
internal sealed class BottomSheetRequest5 : ISectionApiRequest<BottomSheetRequest5, bool>, IBottomSheetRequest
{
    private Address _primaryAddress;
    private Address _secondaryAddress;

    public BottomSheetRequest5(IDecorable<ApiAsset> asset)
    {
        Should.NotBeNull(asset, nameof(asset));
        Asset = asset;
    }

    public IDecorable<ApiAsset> Asset { get; }

    public ImmutableList<Address> Addresses { get; set; }

    /// <summary>
    /// Fixed at true for every instance, so the IBottomSheetRequest member never varies.
    /// </summary>
    public bool IsBottomSheet => true;

    /// <summary>
    /// Returns null until SetPrimaryAddress has been called, because the field starts at its
    /// default.
    /// </summary>
    public Address GetPrimaryAddress() => _primaryAddress;

    public void SetPrimaryAddress(Address address) => _primaryAddress = address;

    public Address GetSecondaryAddress() => _secondaryAddress;

    public void SetSecondaryAddress(Address address) => _secondaryAddress = address;
}

internal sealed class MessageAddressRequest : IApiRequestBase, IMessageApiRequest, IAddressRequest, IWrapper<Address>, INetworkRequest, IWrapper<Network2>
{
    private readonly IDecorable<ApiAsset> _asset;

    /// <summary>
    /// Stores both arguments exactly as passed. GetAsset returns the same asset reference.
    /// </summary>
    public MessageAddressRequest(Address address, IDecorable<ApiAsset> asset)
    {
        Address = address;
        _asset = asset;
    }

    public Address Address { get; }

    public IDecorable<ApiAsset> GetAsset() => _asset;
}

internal sealed class ProjectRequest : ApiRequestBase2, IAsyncApiRequestBase, INetworkRequest,
    IApiRequestBase<ApiOwner, ProjectRequest, ValueTask<ApiResult2<SectionItem3, CollectionResponseOptions>?>>
{
    private readonly RequestOptions _options;
    private readonly Project _project;

    public ProjectRequest(PooledReadOnlyList<Address>? optionalAddresses, IDecorable<Project> project, RequestOptions options, string? label = null)
    {
        Should.NotBeNull(project, nameof(project));
        OptionalAddresses = optionalAddresses;
        // The project is unwrapped once here with Model(). GetProject and Network then read this
        // stored model rather than the decorable wrapper.
        _project = project.Model();
        _options = options;
        Label = label;
    }

    public string? Label { get; }

    public PooledReadOnlyList<Address>? OptionalAddresses { get; }

    /// <summary>
    /// Network is taken from the project on each read, so it always matches the wrapped project's
    /// network.
    /// </summary>
    public Network2 Network => GetProject().Network;

    public RequestOptions GetOptions() => _options;

    public Project GetProject() => _project;
}

internal sealed class AddressListRequest6 : ISectionApiRequest<AddressListRequest6, bool>
{
    private readonly ImmutableList<Address> _addresses;
    private readonly IDecorable<ApiAsset> _asset;

    public AddressListRequest6(ImmutableList<Address> addresses, IDecorable<ApiAsset> asset)
    {
        Should.NotBeNull(addresses, nameof(addresses));
        Should.NotBeNull(asset, nameof(asset));
        _addresses = addresses;
        _asset = asset;
    }

    public ImmutableList<Address> GetAddresses() => _addresses;

    /// <summary>
    /// Every instance reports the same ActionType.oii kind, whatever addresses it holds.
    /// </summary>
    public ActionType GetRequestKind() => ActionType.oii;

    public IDecorable<ApiAsset> GetAsset() => _asset;
}

internal readonly struct AddressCoinRequest2 : IApiRequestBase, IApiAddress
{
    private readonly Address _address;
    private readonly Coin _coin;

    /// <summary>
    /// Only the address is null-checked. The coin is stored as given.
    /// </summary>
    public AddressCoinRequest2(Address address, Coin coin)
    {
        Should.NotBeNull(address, nameof(address));
        _address = address;
        _coin = coin;
    }
}

/// <summary>
/// Asks for balances across many addresses for one coin. The result is keyed by address, and each
/// address maps to its list of asset balances.
/// </summary>
internal sealed class CoinAddressesRequest : ApiRequestBase2, IAsyncApiRequestBase, INetworkRequest,
    IApiRequestBase<ApiOwner, CoinAddressesRequest, ValueTask<IReadOnlyDictionary<Address, IReadOnlyList<AssetBalance>>>>
{
    private readonly IReadOnlyList<Address> _addresses;
    private readonly Coin _coin;

    public CoinAddressesRequest(IReadOnlyList<Address> addresses, Coin coin)
    {
        Should.NotBeNull(addresses, nameof(addresses));
        Should.NotBeNull(coin, nameof(coin));
        _addresses = addresses;
        _coin = coin;
    }

    /// <summary>
    /// The network comes from the coin, so all requested addresses are treated as belonging to that
    /// coin's network.
    /// </summary>
    public Network2 Network => GetCoin().Network;

    public IReadOnlyList<Address> GetAddresses() => _addresses;

    public Coin GetCoin() => _coin;
}

internal sealed class PooledAddressesRequest : ApiRequestBase2, IAsyncApiRequestBase, INetworkRequest,
    IApiRequestBase<ApiOwner, PooledAddressesRequest, ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>>>
{
    private readonly RequestOptions _options;

    public PooledAddressesRequest(PooledReadOnlyList<Address> addresses, RequestOptions options)
    {
        // At least one address is required because Network reads Addresses[0]. For example, a list
        // of three addresses takes its network from the first one, while an empty list fails this
        // check instead of failing later on index access.
        Should.BeValid(addresses.Count > 0, nameof(addresses));
        Addresses = addresses;
        _options = options;
    }

    public PooledReadOnlyList<Address> Addresses { get; }

    public Network2 Network => Addresses[0].Network;

    public RequestOptions GetOptions() => _options;
}

internal sealed class NetworkRequest8 : ApiRequestBase2, IAsyncApiRequestBase, INetworkRequest
{
    /// <summary>
    /// The tag is optional and stays null when it is omitted.
    /// </summary>
    public NetworkRequest8(Network2 network, string? tag = null)
    {
        Should.NotBeNull(network, nameof(network));
        Network = network;
        Tag = tag;
    }

    public Network2 Network { get; }

    public string? Tag { get; }
}

internal sealed class EmptySectionRequest4 : ISectionApiRequest<EmptySectionRequest4, Unit>
{
    /// <summary>
    /// A single shared instance; the private constructor prevents any others.
    /// </summary>
    public static readonly EmptySectionRequest4 Instance = new();

    private EmptySectionRequest4()
    {
    }
}

internal sealed class PrivacyPolicySectionRequest : ISectionApiRequest<PrivacyPolicySectionRequest, Unit>
{
    public static readonly PrivacyPolicySectionRequest Instance = new();

    private PrivacyPolicySectionRequest()
    {
    }

    /// <summary>
    /// Returns the localized privacy policy text from I18n.
    /// </summary>
    public LocalizedString GetPrivacyPolicy() => I18n.PrivacyPolicy;
}

internal sealed class CoinApiHandler : IApiHandlerComponent<ApiOwner>
{
    public sealed class ChainCurrencyKey
    {
        /// <summary>
        /// Lets System.Text.Json build this immutable key through its constructor. The parameters
        /// are matched to the Chain and Currency properties by name.
        /// </summary>
        [JsonConstructor]
        public ChainCurrencyKey(string chain, string currency)
        {
            Chain = chain;
            Currency = currency;
        }

        public string Chain { get; }

        public string Currency { get; }
    }
}

internal sealed partial class PaddedSection : IMarginPadding, ISection, IWrapper<object>, IDisposable
{
    /// <summary>
    /// A single shared instance, reached only through this field because the constructor is
    /// private.
    /// </summary>
    public static readonly PaddedSection Instance = new();

    private PaddedSection()
    {
    }

    /// <summary>
    /// Creates a new CardMargin with the values 0, 16, 0, 16 on every read.
    /// </summary>
    public CardMargin Padding => new(0, 16, 0, 16);
}

internal sealed class CoinsSectionRequest : ISectionApiRequest<CoinsSectionRequest, SectionItem>
{
    private readonly IReadOnlyCollection<SectionItem> _coins;
    private readonly LocalizedString _subtitle;
    private readonly LocalizedString _title;
    private readonly ICompositeCommand? _command;

    /// <summary>
    /// Only the coin collection is required. The command defaults to null, and title and subtitle
    /// default to default(LocalizedString).
    /// </summary>
    public CoinsSectionRequest(IReadOnlyCollection<SectionItem> coins, ICompositeCommand? command = null, LocalizedString title = default, LocalizedString subtitle = default)
    {
        Should.NotBeNull(coins, nameof(coins));
        _coins = coins;
        _subtitle = subtitle;
        _title = title;
        _command = command;
    }
}
