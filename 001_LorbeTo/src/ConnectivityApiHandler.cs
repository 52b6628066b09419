/*
 * Answers support queries for each request type with an observable of bool, deciding from the
 * current chain info's SupportedFlags whether an API request may run. Each TryInvoke overload
 * picks the checks for its request and joins them pairwise through ApplicationHelper.etu.
 * CreateSavePermissionsRequest tests for one required flag, and CreateStoreChecking tests that
 * flag npk is absent. GetIdentities, ValidatePermissions, the NetworkRequest3 path and GetEvents
 * test a network's derived _READONLY flag. Chain info comes from ApplicationHelper.ets and may be
 * null. CreateSavePermissionsRequest stores the flags it sees in app metadata under avrv, and it
 * and CreateStoreChecking fall back to that stored value when chain info is null.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class ConnectivityApiHandler : IApiHandlerComponent<IDordelixApplication>, IApiProviderComponent<IDordelixApplication>, IApiProviderComponent, IComponent, ISupportRequestComponent<IDordelixApplication>, IComponent<IDordelixApplication>
{
    /// <summary>
    /// Caches ConvertPermission results by flag name, including null results, so a name with no
    /// _READONLY counterpart is not looked up again; guarded by locking on the dictionary itself.
    /// </summary>
    private static readonly Dictionary<string, NetworkFlags?> _dictionary = new Dictionary<string, NetworkFlags?>();

    /// <summary>
    /// Request kinds with no flag of their own in the first TryInvoke; they pass on the
    /// primary-network check joined with the npk store check, which defaults to false.
    /// </summary>
    private static readonly HashSet<ApiRequestKind> _passthrough = new HashSet<ApiRequestKind> { ApiRequestKind.xyr, ApiRequestKind.xys, ApiRequestKind.xyt, ApiRequestKind.xyu };

    /// <summary>
    /// Kinds are tested one at a time, and each listed kind needs one specific flag in the chain's
    /// SupportedFlags, e.g. xyx needs nps. A kind that is neither listed nor in _passthrough yields
    /// ejx without reading any chain info.
    /// </summary>
    public IObservable<bool> TryInvoke(RequestWrapper3 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (IsDemoWallet())
            return ObservableResults.ejy;
        if (request.Kind == ApiRequestKind.xyx)
            return CreateSavePermissionsRequest(NetworkFlags.nps, true);
        if (request.Kind == ApiRequestKind.xyl)
            return CreateSavePermissionsRequest(NetworkFlags.nph, true);
        if (request.Kind == ApiRequestKind.xym)
            return CreateSavePermissionsRequest(NetworkFlags.npj, true);
        if (request.Kind == ApiRequestKind.xyn)
            return CreateSavePermissionsRequest(NetworkFlags.npo, true);
        if (request.Kind == ApiRequestKind.xyo)
            return CreateSavePermissionsRequest(NetworkFlags.nqx, true);
        if (request.Kind == ApiRequestKind.xyp)
            return CreateSavePermissionsRequest(NetworkFlags.nqy, true);
        if (request.Kind == ApiRequestKind.xyv)
            return CreateSavePermissionsRequest(NetworkFlags.npd, true);
        if (request.Kind == ApiRequestKind.xyq)
            return CreateSavePermissionsRequest(NetworkFlags.nqf, true);
        if (request.Kind == ApiRequestKind.xyz)
            return CreateSavePermissionsRequest(NetworkFlags.nra, true);
        if (request.Kind == ApiRequestKind.xza)
            return CreateSavePermissionsRequest(NetworkFlags.nrb, true);
        if (_passthrough.Contains(request.Kind))
            return ApplicationHelper.etu(ValidatePermissions(), CreateStoreChecking(false));
        return ObservableResults.ejx;
    }

    public IObservable<bool> TryInvoke(AddressRequest10 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Joins the network's _READONLY check with the npk store check; here the store check
        // defaults to true when neither chain info nor stored flags exist.
        if (!IsDemoWallet())
            return ApplicationHelper.etu(GetIdentities(((INetworkRequest)request.axci).Network), CreateStoreChecking(true));
        return ObservableResults.ejy;
    }

    public IObservable<bool> TryInvoke(NetworkApiRequest3 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!IsDemoWallet())
            return ApplicationHelper.etu(GetIdentities(request.axax), CreateStoreChecking(true));
        return ObservableResults.ejy;
    }

    public IObservable<bool> TryInvoke(AssetAddress request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Three checks joined pairwise: the asset network's _READONLY check, flag npe, then the
        // npk store check defaulting to false.
        if (!IsDemoWallet())
            return ApplicationHelper.etu(ApplicationHelper.etu(GetIdentities(((INetworkRequest)request.bgxk).Network), CreateSavePermissionsRequest(NetworkFlags.npe, true)), CreateStoreChecking(false));
        return ObservableResults.ejy;
    }

    public IObservable<bool> TryInvoke(ActionRequest request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (IsDemoWallet())
            return ObservableResults.ejy;
        // Resolved before the action type is compared, so the network is read even for action
        // types that end in ejx.
        Network2 network = ((INetworkRequest)DordelixExtensions.Model<ApiAsset>(request.oqw)).Network;
        if (ActionType.oig.Equals(request.oqx))
            return ApplicationHelper.etu(GetIdentities(network), CreateSavePermissionsRequest(NetworkFlags.npm, true));
        if (ActionType.oih.Equals(request.oqx))
            return ApplicationHelper.etu(GetIdentities(network), CreateSavePermissionsRequest(NetworkFlags.npn, true));
        // oik needs only the network check, while oij and oii share flag npf.
        if (ActionType.oik.Equals(request.oqx))
            return GetIdentities(network);
        if (ActionType.oij.Equals(request.oqx) || ActionType.oii.Equals(request.oqx))
            return ApplicationHelper.etu(GetIdentities(network), CreateSavePermissionsRequest(NetworkFlags.npf, true));
        return ObservableResults.ejx;
    }

    public IObservable<bool> TryInvoke(AddressCoinRequest2 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!IsDemoWallet())
            return ApplicationHelper.etu(GetEvents(((INetworkRequest)request.ijn).Network, request.ijo, metadata, cancellationToken), CreateStoreChecking(false));
        return ObservableResults.ejy;
    }

    public IObservable<bool> TryInvoke(NetworkRequest3 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (IsDemoWallet())
            return ObservableResults.ejy;
        // Each chain info emission becomes one network lookup; null chain info or no matching
        // transfer option gives (null, null) and so false.
        return ApplicationHelper.ets(application, true)
            .SelectMany(chainInfo => Observable.FromAsync(ct => ResolveNetworkAsync(request, chainInfo, ct)))
            .Select(IsResolvableEntry);
    }

    public IObservable<bool> TryInvoke(ValueApiRequest request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (IsDemoWallet())
            return ObservableResults.ejy;
        // Checked first because its Network property is read on the next line.
        if (request.annz == null)
            return ObservableResults.ejx;
        return ApplicationHelper.etu(GetEvents(((INetworkRequest)request.annz).Network, request.annz, metadata, cancellationToken), CreateStoreChecking(false));
    }

    public IObservable<bool> TryInvoke(AddressRequest8 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Requires flag nqf, as kind xyq does in the first overload, plus the network check and
        // the npk store check.
        if (!IsDemoWallet())
            return ApplicationHelper.etu(ApplicationHelper.etu(CreateSavePermissionsRequest(NetworkFlags.nqf, true), GetIdentities(((INetworkRequest)request.avup).Network)), CreateStoreChecking(false));
        return ObservableResults.ejy;
    }

    public IObservable<bool> TryInvoke(WalletInfoRequest request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!IsDemoWallet())
            return ApplicationHelper.etu(ApplicationHelper.etu(CreateSavePermissionsRequest(NetworkFlags.nqf, true), ValidatePermissions()), CreateStoreChecking(false));
        return ObservableResults.ejy;
    }

    public IObservable<bool> TryInvoke(NetworkRequest7 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!IsDemoWallet())
            return ApplicationHelper.etu(GetIdentities(request.bivk), CreateSavePermissionsRequest(NetworkFlags.npc, true));
        return ObservableResults.ejy;
    }

    /// <summary>
    /// Passes unless flag npk is set, reading flags from live chain info, else from the value
    /// stored under avrv; with neither, networkCheck decides. E.g. with no chain info and nothing
    /// stored, the address and network requests get true and the others false.
    /// </summary>
    private static IObservable<bool> CreateStoreChecking(bool networkCheck)
    {
        return ApplicationHelper.ets(IDordelixService<IDordelixApplication>.Instance, true).Select(chainInfo =>
        {
            if (chainInfo != null)
                return !DordelixExtensions.HasFlag<NetworkFlags, long>(chainInfo.SupportedFlags, NetworkFlags.npk);
            if (DordelixExtensions.TryGet(((IMetadataOwner<ICompositeMetadataContext>)IDordelixService<IDordelixApplication>.Instance).Metadata, AppMetadataKeys.avrv, out long storedFlags, 0L))
                return !DordelixExtensions.HasFlag<NetworkFlags, long>(new EnumFlags<NetworkFlags>(storedFlags), NetworkFlags.npk);
            return networkCheck;
        });
    }

    /// <summary>
    /// With chain info present, first stores its flags under avrv, which is what later calls
    /// without chain info read back. Without chain info the stored flags count only when appDisable
    /// is true. A null permission always gives false.
    /// </summary>
    private static IObservable<bool> CreateSavePermissionsRequest(EnumFlags<NetworkFlags>? permission, bool appDisable)
    {
        return ApplicationHelper.ets(IDordelixService<IDordelixApplication>.Instance, true).Select(chainInfo =>
        {
            if (chainInfo != null)
            {
                DordelixExtensions.Set(((IMetadataOwner<ICompositeMetadataContext>)IDordelixService<IDordelixApplication>.Instance).Metadata, AppMetadataKeys.avrv, DordelixExtensions.Value<NetworkFlags>(chainInfo.SupportedFlags, 0L), null);
                return permission.HasValue && DordelixExtensions.HasFlag<NetworkFlags>(chainInfo.SupportedFlags, permission.Value);
            }
            return appDisable && permission.HasValue
                   && DordelixExtensions.TryGet(((IMetadataOwner<ICompositeMetadataContext>)IDordelixService<IDordelixApplication>.Instance).Metadata, AppMetadataKeys.avrv, out long storedFlags, 0L)
                   && DordelixExtensions.HasFlag<NetworkFlags>(new EnumFlags<NetworkFlags>(storedFlags), permission.Value);
        });
    }

    /// <summary>
    /// Passes only if the network named by chainInfo.yne.yom loads and the chain does not support
    /// that network's _READONLY flag.
    /// </summary>
    private static IObservable<bool> ValidatePermissions()
    {
        if (IsDemoWallet())
            return ObservableResults.ejy;
        return ApplicationHelper.ets(IDordelixService<IDordelixApplication>.Instance, true)
            .SelectMany(chainInfo => Observable.FromAsync(ct => LoadNetworkAsync(chainInfo, ct)))
            .Select(IsResolvableEntry);
    }

    private static async Task<(Network2? Network, ChainInfo? ChainInfo)> LoadNetworkAsync(ChainInfo? chainInfo, CancellationToken cancellationToken)
    {
        // Either missing value ends the check with (null, null), which IsResolvableEntry turns
        // into false.
        if (chainInfo == null || !chainInfo.yne.yom.HasValue)
            return (null, null);
        Network2 network = await ApiClient.fjv(IDordelixService<ApiContext>.Instance, chainInfo.yne.yom.Value.Scope, null, cancellationToken).ConfigureAwait(false);
        return (network, chainInfo);
    }

    private static async Task<(Network2? Network, ChainInfo? ChainInfo)> ResolveNetworkAsync(NetworkRequest3 request, ChainInfo? chainInfo, CancellationToken cancellationToken)
    {
        // The fallback covers both a null chain info and a null ynd list, so the loop then runs
        // zero times. Only the first option with yoh set whose yod scope equals the request's ypl
        // id is used.
        foreach (ChainInfo.TransferOptions option in chainInfo?.ynd ?? Array.Empty<ChainInfo.TransferOptions>())
        {
            if (option.yoh && option.yod.Scope == ((IHasId<string>)request.ypl).Id)
            {
                Network2 network = await ApiClient.fjw(IDordelixService<ApiContext>.Instance, option.yoe.Scope, null, cancellationToken).ConfigureAwait(false);
                return (network, chainInfo);
            }
        }
        return (null, null);
    }

    private static bool IsResolvableEntry((Network2? Network, ChainInfo? ChainInfo) entry)
    {
        // Both parts must be present because the accessibility test reads the network's flag and
        // the chain's flags.
        return entry.Network != null && entry.ChainInfo != null && IsNetworkAccessible(entry.Network, entry.ChainInfo);
    }

    private static IObservable<bool> GetEvents(Network2 network, Coin coin, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return ApplicationHelper.ets(IDordelixService<IDordelixApplication>.Instance, true)
            .SelectMany(chainInfo => CheckPermissionAsync(network, coin, metadata, chainInfo, cancellationToken));
    }

    /// <summary>
    /// Fails early, without fetching the network list, when chain info is missing or the requested
    /// network is itself read-only on this chain.
    /// </summary>
    private static async Task<bool> CheckPermissionAsync(Network2 network, Coin coin, IReadOnlyMetadataContext? metadata, ChainInfo? chainInfo, CancellationToken cancellationToken)
    {
        if (chainInfo == null || !IsNetworkAccessible(network, chainInfo))
            return false;
        // The list is disposed when the method returns, including the early return inside the
        // loop; an empty list gives false.
        using var networks = await ApiClient.GetNetworksAsync(IDordelixService<ApiContext>.Instance, metadata, cancellationToken).ConfigureAwait(false);
        foreach (Network2 candidate in networks)
        {
            // A candidate must pass the network's __n2151d40f33b842faa5727494 comparison with the
            // coin and metadata, and must also be accessible itself.
            if (IsMatchingNetwork(network, candidate, coin, metadata, chainInfo))
                return true;
        }
        return false;
    }

    private static bool IsMatchingNetwork(Network2 network, Network2 candidate, Coin coin, IReadOnlyMetadataContext? metadata, ChainInfo chainInfo)
    {
        return network.__n2151d40f33b842faa5727494(candidate, coin, metadata) && IsNetworkAccessible(candidate, chainInfo);
    }

    /// <summary>
    /// Maps the network's blry flag to its _READONLY counterpart and tests that flag through
    /// CreateSavePermissionsRequest, then wraps the result with ApplicationHelper.etv. When no
    /// counterpart exists, the permission is null and the inner check yields false.
    /// </summary>
    private static IObservable<bool> GetIdentities(Network2 network)
    {
        if (!IsDemoWallet())
            return ApplicationHelper.etv(CreateSavePermissionsRequest(ConvertPermission(network.blry), true));
        return ObservableResults.ejy;
    }

    private static bool IsNetworkAccessible(Network2 network, ChainInfo chainInfo)
    {
        NetworkFlags? readOnlyFlag = ConvertPermission(network.blry);
        // A null readOnlyFlag means the network has no read-only variant and counts as accessible;
        // otherwise access is denied when the chain supports the read-only flag. E.g. blry named X
        // with X_READONLY in SupportedFlags gives false.
        return readOnlyFlag == null || !DordelixExtensions.HasFlag<NetworkFlags, long>(chainInfo.SupportedFlags, readOnlyFlag);
    }

    private static NetworkFlags? ConvertPermission(NetworkFlags? permission)
    {
        if (permission == null)
            return null;
        // The lock is not held during TryGetByName, so concurrent misses for one name may each do
        // the lookup and each store its result.
        lock (_dictionary)
        {
            if (_dictionary.TryGetValue(permission.Name, out var value))
                return value;
        }
        // Derives the counterpart by name: a flag named X maps to the flag named X_READONLY, or to
        // null if no such flag exists.
        string readOnlyName = permission.Name + "_READONLY";
        NetworkFlags? readOnlyFlag = NetworkFlags.TryGetByName(readOnlyName, null, true);
        lock (_dictionary)
            _dictionary[permission.Name] = readOnlyFlag;
        return readOnlyFlag;
    }

    private static bool IsDemoWallet()
    {
        return false;
    }
}
