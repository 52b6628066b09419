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

internal sealed partial class ApiProviderDecorator2 : IApiHandlerDecorator<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>>,
    ISingleAttachableDecorator<ApiCallContext, IApiProviderComponent<ApiCallContext>, ApiRequest4>, IHasPriority,
    IApiHandlerComponent<ApiCallContext, FlagRequest, ValueTask<bool?>>, IApiHandlerComponent<ApiCallContext, StateRequest, ValueTask<bool?>>, IDisposable
{
    private readonly SemaphoreSlim _semaphore;
    private readonly EnumFlags<ApiFeature2> _decoratedFlags;
    private Disposable<ApiHandle> _target;

    public ApiProviderDecorator2(EnumFlags<ApiFeature2> flags, Disposable<ApiHandle> target, int priority)
    {
        _decoratedFlags = flags;
        SetTarget(target);
        Priority = priority;
        _semaphore = new SemaphoreSlim(1, 1);
    }

    public EnumFlags<ApiFeature2> DecoratedFlags => _decoratedFlags;

    public ApiProviderDecoratedComponents<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>> Components { get; set; }

    public int Priority { get; }

    public ApiCallContext? Owner { get; set; }

    public Disposable<ApiHandle> GetTarget() => _target;

    public void SetTarget(Disposable<ApiHandle> target) => _target = target;

    /// <summary>
    /// Hands out one shared handle, opening it through the inner components at most once at a time.
    /// Callers get a non-owning wrapper, so disposing their result never closes the shared handle;
    /// only Dispose on this decorator does.
    /// </summary>
    public async ValueTask<Disposable<ApiHandle>> TryInvoke(ApiRequest4 request, ApiCallContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Requests carrying this flag always go straight to the inner components, so they are
        // never cached and never wait on the semaphore.
        if (DordelixExtensions.HasFlag(request.xxw, ApiFeature2.kyk))
            return await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);

        // Fast path without the lock: an undisposed cached handle whose flags overlap the request
        // is reused directly.
        if (!HasActiveTarget(request.xxw))
        {
            await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                // Checked again under the lock because another caller may have opened and stored a
                // handle while this one was waiting. Without this check two connections could be
                // opened and one would be lost.
                if (!HasActiveTarget(request.xxw))
                {
                    var result = await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
                    // An empty result, or one for flags this decorator does not cover, goes back
                    // to the caller as returned and is not cached, so the caller owns and disposes
                    // it.
                    if (result.IsEmpty || !DecoratedFlags.HasAnyFlags(request.xxw))
                        return result;

                    // The previous target is replaced without being disposed here; it is only
                    // reached when the old one was empty, disposed, or its flags did not match.
                    SetTarget(result);
                }
            }
            finally
            {
                // Released in finally so a cancelled or failing open does not leave later callers
                // blocked forever.
                _semaphore.Release();
            }
        }

        // The false argument makes this wrapper non-owning, so the cached handle outlives every
        // caller's using block.
        return Disposable.ToDisposable(GetTarget().Target, false);
    }

    /// <summary>
    /// Answers true when a live handle can serve the asked feature; default (null) means "not
    /// handled here", so the query can fall through to other components.
    /// </summary>
    public ValueTask<bool?> TryInvoke(FlagRequest request, ApiCallContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // For this one feature a live handle is enough, whatever DecoratedFlags contains.
        if (request.nxs == ApiFeature2.kyh)
        {
            var target = GetTarget();
            if (!target.IsEmpty && !target.Target.IsDisposed)
                return new ValueTask<bool?>(true);
        }

        if (HasActiveTarget(request.nxs))
            return new ValueTask<bool?>(true);

        return default;
    }

    /// <summary>
    /// The semaphore is disposed first, so a TryInvoke that is still waiting or about to wait will
    /// throw ObjectDisposedException instead of opening a new handle.
    /// </summary>
    public void Dispose()
    {
        _semaphore.Dispose();
        Owner?.RemoveComponent<ApiCallContext>(this, null);
        GetTarget().Dispose();
    }

    /// <summary>
    /// True only when a handle is cached, not disposed, and shares at least one flag with the
    /// request; a disposed handle counts as absent and is reopened on the next call.
    /// </summary>
    private bool HasActiveTarget(EnumFlags<ApiFeature2> flags)
    {
        var target = GetTarget();
        if (!target.IsEmpty && !target.Target.IsDisposed)
            return DecoratedFlags.HasAnyFlags(flags);
        return false;
    }
}

/// <summary>
/// Mutable request: the primary and secondary addresses and Addresses are filled in after
/// construction, and only the asset is required.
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

    public bool IsBottomSheet => true;

    public Address GetPrimaryAddress() => _primaryAddress;

    public void SetPrimaryAddress(Address address) => _primaryAddress = address;

    public Address GetSecondaryAddress() => _secondaryAddress;

    public void SetSecondaryAddress(Address address) => _secondaryAddress = address;
}

internal sealed class MessageAddressRequest : IApiRequestBase, IMessageApiRequest, IAddressRequest, IWrapper<Address>, INetworkRequest, IWrapper<Network2>
{
    private readonly IDecorable<ApiAsset> _asset;

    public MessageAddressRequest(Address address, IDecorable<ApiAsset> asset)
    {
        Address = address;
        _asset = asset;
    }

    public Address Address { get; }

    public IDecorable<ApiAsset> GetAsset() => _asset;
}

internal sealed class ProjectRequest : ApiRequestBase2, IAsyncApiRequestBase, INetworkRequest
{
    private readonly RequestOptions _options;
    private readonly Project _project;

    /// <summary>
    /// The project is unwrapped once here with Model(), so later decorations of the IDecorable do
    /// not affect this request. optionalAddresses may be null.
    /// </summary>
    public ProjectRequest(PooledReadOnlyList<Address>? optionalAddresses, IDecorable<Project> project, RequestOptions options, string? label = null)
    {
        Should.NotBeNull(project, nameof(project));
        OptionalAddresses = optionalAddresses;
        _project = project.Model();
        _options = options;
        Label = label;
    }

    public string? Label { get; }

    public PooledReadOnlyList<Address>? OptionalAddresses { get; }

    /// <summary>
    /// The network comes from the project, so the project has to implement INetworkRequest or this
    /// cast throws InvalidCastException.
    /// </summary>
    public Network2 Network => ((INetworkRequest)GetProject()).Network;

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

    public ActionType GetRequestKind() => ActionType.oii;

    public IDecorable<ApiAsset> GetAsset() => _asset;
}

internal readonly struct AddressCoinRequest2 : IApiRequestBase, IApiAddress
{
    private readonly Address _address;
    private readonly Coin _coin;

    public AddressCoinRequest2(Address address, Coin coin)
    {
        Should.NotBeNull(address, nameof(address));
        _address = address;
        _coin = coin;
    }
}

internal sealed class CoinAddressesRequest : ApiRequestBase2, IAsyncApiRequestBase, INetworkRequest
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
    /// The network is taken from the coin, not from the addresses, so addresses from another
    /// network are not detected here.
    /// </summary>
    public Network2 Network => ((INetworkRequest)GetCoin()).Network;

    public IReadOnlyList<Address> GetAddresses() => _addresses;

    public Coin GetCoin() => _coin;
}

internal sealed class PooledAddressesRequest : ApiRequestBase2, IAsyncApiRequestBase, INetworkRequest
{
    private readonly RequestOptions _options;

    public PooledAddressesRequest(PooledReadOnlyList<Address> addresses, RequestOptions options)
    {
        // At least one address is required because Network reads Addresses[0]. An empty list is
        // rejected here instead of failing later with an index error.
        Should.BeValid(addresses.Count > 0, nameof(addresses));
        Addresses = addresses;
        _options = options;
    }

    public PooledReadOnlyList<Address> Addresses { get; }

    /// <summary>
    /// Only the first address decides the network; the others are assumed to share it.
    /// </summary>
    public Network2 Network => ((INetworkRequest)Addresses[0]).Network;

    public RequestOptions GetOptions() => _options;
}

internal sealed class NetworkRequest8 : ApiRequestBase2, IAsyncApiRequestBase, INetworkRequest
{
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
    /// Stateless singleton; the private constructor means every use shares this instance.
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

    public LocalizedString GetPrivacyPolicy() => I18n.PrivacyPolicy;
}

internal sealed partial class SectionApiHandler : IApiHandlerComponent<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest?>>
{
}

internal sealed class CoinApiHandler : IApiHandlerComponent<ApiOwner>
{
    public sealed class ChainCurrencyKey
    {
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
    public static readonly PaddedSection Instance = new();

    private PaddedSection()
    {
    }

    /// <summary>
    /// Read on every access, and each read builds a new value: 16 on two sides and 0 on the other
    /// two.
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
    /// Title and subtitle default to an empty LocalizedString, and command may be null, so a
    /// section can be built from the coins alone.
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
