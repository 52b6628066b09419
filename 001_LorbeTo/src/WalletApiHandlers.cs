using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Serves a token-list call for a network. GetStatus decides whether the network is handled at all.
/// CreateRequestPayload supplies the endpoint, the JSON metadata and the request body.
/// LoadTokenListAsync turns the response entries into coin objects plus a timestamp string.
/// </summary>
internal sealed class TokenListHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent
{
    /// <summary>
    /// Walks the response Data once. It builds one coin per entry that has a symbol and tracks the
    /// latest UpdatedAt across those entries. All work is synchronous, so the result is wrapped in
    /// an already-completed ValueTask.
    /// </summary>
    public ValueTask<TokenListResult> LoadTokenListAsync(ApiOwner owner, NetworkRequest8 requestContext, ApiResponse3<ApiResult4<TokenInfo[]>> response, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        // The pooled collection starts empty and grows through Add. On success it is handed to
        // TokenListResult and not disposed here. It is disposed only on the failure path below.
        var coins = default(PooledItemOrList<Coin>);
        try
        {
            var network = requestContext.Network;
            // Starts at the same converted MinValue that a missing UpdatedAt produces through
            // GetValueOrDefault. An entry without a timestamp therefore compares equal and never
            // raises maxDate.
            var maxDate = DateTime.MinValue.ToUniversalTime();
            foreach (var t in response.GetResult(null).Data)
            {
                // Entries with a null or empty symbol are skipped before the timestamp check, so
                // they affect neither the coin list nor maxDate.
                if (string.IsNullOrEmpty(t.Symbol))
                    continue;
                if (t.UpdatedAt.GetValueOrDefault().ToUniversalTime() > maxDate)
                    maxDate = t.UpdatedAt.GetValueOrDefault().ToUniversalTime();
                // On supported networks the coin is a ChainInfo2 built from the contract address,
                // which is passed for two parameters. On other networks it is a plain
                // CryptoCurrency built from Id with ItemFlags.oip added to the parsed flags. In
                // both cases a null Priority becomes 0.
                CryptoCurrency coin = ApiRequestChecks.IsSupportedNetwork(requestContext.Network)
                    ? new ChainInfo2(network, t.ContractAddress.lji, t.ContractAddress.lji, t.Symbol, t.Name, t.Decimals, t.Logo, t.Priority.GetValueOrDefault(), t.ParseFlags())
                    : new CryptoCurrency(network, t.Id, t.Symbol, t.Name, t.Decimals, t.Logo, t.Priority.GetValueOrDefault(), t.ParseFlags() | ItemFlags.oip);
                coins.Add(coin);
            }

            // maxDate is formatted with the invariant culture to whole seconds with no zone
            // suffix. If no entry moved it, the string is the formatted start value.
            var result = new TokenListResult(coins, maxDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            return new ValueTask<TokenListResult>(result);
        }
        catch
        {
            // Returns pooled storage when any step above throws, then rethrows the original
            // exception unchanged.
            coins.Dispose();
            throw;
        }
    }

    /// <summary>
    /// The endpoint is a fixed string, and request.Tag becomes the FromDate of the request body.
    /// metadataFlags is passed by ref but left untouched.
    /// </summary>
    public TokenListRequest CreateRequestPayload(NetworkRequest8 request, out string endpoint, out JsonTypeInfo<JsonContainer<TokenListRequest>> bodyInfo, out JsonTypeInfo<ApiResponse3<ApiResult4<TokenInfo[]>>> resultInfo, ref EnumFlags<ApiFlags> metadataFlags)
    {
        endpoint = "2674b09d-9c2b-4541-a915-cb565938171e";
        bodyInfo = JsonContexts.GetDefault().blxc;
        resultInfo = JsonTypeRegistry.GetDefault().blif;
        return new TokenListRequest(request.Tag);
    }

    /// <summary>
    /// Returns null unless the network passes at least one of the supported, main or test checks.
    /// Otherwise it returns that network's Api setting. The endpoint ref is not changed.
    /// </summary>
    public ApiStatus GetStatus(NetworkRequest8 request, ref string? endpoint)
    {
        if (!ApiRequestChecks.IsSupportedNetwork(request.Network) && !ApiRequestChecks.IsMainNetwork(request) && !ApiRequestChecks.IsTestNetwork(request))
            return null;
        return NetworkApiSettings.Get(request.Network).Api;
    }

    /// <summary>
    /// JSON shape of one entry in the token-list response. It is read only through its properties
    /// and ParseFlags.
    /// </summary>
    public sealed class TokenInfo
    {
        [JsonConstructor]
        public TokenInfo(string id, string name, AccountAddress contractAddress, string symbol, int decimals, string? logo, string[]? flags, int? priority, DateTime? updatedAt)
        {
            // Name and symbol must be non-null. An empty symbol still passes here and is filtered
            // out later by LoadTokenListAsync.
            Should.NotBeNull(name, nameof(name));
            Should.NotBeNull(symbol, nameof(symbol));
            Id = id;
            Name = name;
            ContractAddress = contractAddress;
            Symbol = symbol;
            Decimals = decimals;
            Logo = logo;
            Flags = flags;
            Priority = priority;
            UpdatedAt = updatedAt;
        }

        public string Id { get; }

        public string Name { get; }

        public AccountAddress ContractAddress { get; }

        public string Symbol { get; }

        public int Decimals { get; }

        public string? Logo { get; }

        public string[]? Flags { get; }

        public int? Priority { get; }

        public DateTime? UpdatedAt { get; }

        /// <summary>
        /// Combines with OR every flag name that resolves to an ItemFlags value. Names that do not
        /// resolve are ignored. A null Flags array yields the empty set.
        /// </summary>
        public EnumFlags<ItemFlags> ParseFlags()
        {
            EnumFlags<ItemFlags> result = default;
            if (Flags == null)
                return result;
            foreach (var flag in Flags)
            {
                if (EnumBase<ItemFlags, int>.TryGetByName(flag, out var f, true))
                    result |= f;
            }

            return result;
        }
    }

    /// <summary>
    /// Request body for the token-list call, carrying the single FromDate value.
    /// </summary>
    public sealed class TokenListRequest
    {
        [JsonConstructor]
        public TokenListRequest(string fromDate)
        {
            FromDate = fromDate;
        }

        public string FromDate { get; }
    }
}

/// <summary>
/// Keeps, per address Id, the highest index it has been told about. It uses that value to answer
/// nonce queries so that a handed-out nonce is never below the local record plus one.
/// </summary>
internal sealed class NonceHandler : IApiHandlerComponent<ApiContext, bjl, ValueTask<int?>>, IApiHandlerComponent<ApiContext>
{
    /// <summary>
    /// Holds the highest recorded value per address Id. Every read and write happens inside
    /// lock(this).
    /// </summary>
    private readonly DictionarySlim<ItemKey, int> _tokenNonce;

    public NonceHandler()
    {
        _tokenNonce = new DictionarySlim<ItemKey, int>();
    }

    /// <summary>
    /// If the requested value is not above the local record, it returns the local value plus one;
    /// otherwise it returns the requested value. For example, with local 5, a request of 3 gives 6
    /// and a request of 7 gives 7. With no local record (-1), a request of 0 gives 0.
    /// </summary>
    public ValueTask<int?> TryInvoke(bjl request, ApiContext provider, IReadOnlyMetadataContext metadata, CancellationToken token)
    {
        var localNonce = GetNonce(request.xge());
        return request.xgf() <= localNonce ? new ValueTask<int?>(localNonce + 1) : new ValueTask<int?>(request.xgf());
    }

    /// <summary>
    /// Records the request's index for its address. It reports true only when the stored value
    /// actually changed.
    /// </summary>
    public ValueTask<bool?> TryInvoke(AddressIndexApiRequest request, ApiContext provider, IReadOnlyMetadataContext metadata, CancellationToken token) => new(UpdateNonce(request.Address, request.GetIndex()));

    /// <summary>
    /// Values only move forward. The first value for a key is always stored. With 5 stored,
    /// newValue 4 returns false and leaves 5 in place, while newValue 6 stores 6 and returns true.
    /// </summary>
    private bool UpdateNonce(Address address, int newValue)
    {
        lock (this)
        {
            // Takes a reference into the dictionary slot, so the lookup, any insert and the write
            // use one access. When exists is false, a fresh slot was just added and must be
            // filled.
            ref var value = ref _tokenNonce.GetOrAddValueRef(((IHasId<ItemKey>)address).Id, out var exists);
            if (!exists || newValue > value)
            {
                value = newValue;
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Returns -1 for an address with no record, so the +1 in TryInvoke yields 0.
    /// </summary>
    private int GetNonce(Address address)
    {
        lock (this)
        {
            return _tokenNonce.GetValueOrDefault(((IHasId<ItemKey>)address).Id, -1);
        }
    }
}

/// <summary>
/// A section with the smallest possible priority and a left-only margin of 8. Its single state is a
/// visibility flag.
/// </summary>
internal sealed class NavigationSection : BaseSection, IHasSectionPriority
{
    /// <summary>
    /// These shared instances are created once in the static constructor and returned by
    /// GetInstance.
    /// </summary>
    private static readonly NavigationSection _hidden;
    private static readonly NavigationSection _visible;
    private readonly bool _isVisible;

    public NavigationSection(bool isVisible)
    {
        _isVisible = isVisible;
    }

    static NavigationSection()
    {
        _hidden = new NavigationSection(false);
        _visible = new NavigationSection(true);
    }

    public bool IsVisible()
    {
        return _isVisible;
    }

    public int Priority => int.MinValue;

    public CardMargin Margin => new CardMargin(8, 0, 0, 0);

    /// <summary>
    /// Hands out one of the two shared instances instead of allocating. The public constructor can
    /// still create separate ones.
    /// </summary>
    public static NavigationSection GetInstance(bool isVisible)
    {
        if (!isVisible)
            return _hidden;
        return _visible;
    }
}

internal sealed partial class WalletApiHandler2 : IApiHandlerComponent<ApiContext, pz, ValueTask<dox>>, IApiHandlerComponent<ApiContext, bvq, ValueTask<bool>>, IApiHandlerComponent<ApiContext, zm, ValueTask<decimal?>>,
    IApiHandlerComponent<ApiContext, dcg, ValueTask<bool>>, IApiHandlerComponent<ApiContext, cyx, ValueTask<bool>>, IApiHandlerComponent<ApiContext>
{
    /// <summary>
    /// A null response yields null. If a fee or an error is present, the fee is returned, or 0 when
    /// only an error came back. Only when both are absent are the response's errors passed to
    /// ValidateResult, after which 0 is returned.
    /// </summary>
    public async ValueTask<decimal?> TryInvoke(zm request, ApiContext requestContext, IReadOnlyMetadataContext metadata, CancellationToken token)
    {
        var r = await requestContext.__n9da72182495f512e670beb0b(new cej(request.Network, request.From, request.Recipient, request.To, request.Asset, true), metadata, token).ConfigureAwait(false);
        if (r == null)
            return null;
        if (r.fee != null || r.error != null)
            return r.fee.GetValueOrDefault();

        await request.ValidateResult(r.errors, metadata, token).ConfigureAwait(false);
        return r.fee.GetValueOrDefault();
    }

    /// <summary>
    /// Runs up to three calls in order. When InstantMining is false, a preparatory call supplies
    /// the nonce, and a final call follows the main one. When it is true, only the main call runs,
    /// with a null nonce. Any null response returns null, and any error is returned wrapped in dox.
    /// </summary>
    public async ValueTask<dox?> TryInvoke(pz request, ApiContext requestContext, IReadOnlyMetadataContext metadata, CancellationToken token)
    {
        int? nonce = null;
        if (!request.InstantMining)
        {
            // Inputs and Indexes are asserted non-null only on this branch. Each entry is
            // converted through awqx and cast to int before being sent alongside the original
            // lists.
            var inputs = new int[request.Inputs!.Count];
            for (var i = 0; i < inputs.Length; i++)
            {
                inputs[i] = (int)request.Inputs[i].Network.__ne71ae9b1b80304ea97421313().awqx(request.Inputs[i].Inputs, true, true, true);
            }

            var indexes = new int[request.Indexes!.Count];
            for (var i = 0; i < indexes.Length; i++)
            {
                indexes[i] = (int)request.Indexes[i].Asset.__ne71ae9b1b80304ea97421313().awqx(request.Indexes[i].Asset, true, true, true);
            }

            var r = await requestContext.__n9da72182495f512e670beb0b(new chm(request.Wallet!.AssertInitialized().Network, request.Wallet!.AssertInitialized().address!, request.From, request.Asset.__ne71ae9b1b80304ea97421313(), request.Asset, request.Tips!, request.Inputs, inputs, request.Indexes, indexes, request.Note, null), metadata, token).ConfigureAwait(false);
            if (r == null)
                return null;
            if (r.error != null)
                return new dox(r.error);
            // A response with no error but also no nonce throws here through .Value.
            nonce = r.nonce!.Value;
        }

        var result = await requestContext.__n9da72182495f512e670beb0b(new cem(request.Network, request.From, request.Recipient, request.To, request.Asset, true, nonce), metadata, token).ConfigureAwait(false);
        if (result == null)
            return null;
        // Validation of the errors runs before the error field is examined, and only when that
        // check on the result is false.
        if (!result.__nb290fa8b0c9fd3854e77a919())
            await request.ValidateResult(result.errors, metadata, token).ConfigureAwait(false);
        if (result.error != null)
            return new dox(result.error);

        if (!request.InstantMining)
        {
            // The final call carries a deadline one minute after the current UTC time. A null Note
            // is sent as an empty string.
            var tipWalletHandled = await requestContext.__n9da72182495f512e670beb0b(new cei(request.Wallet!.AssertInitialized().Network, request.Wallet!.AssertInitialized().address!, request.SecretKey!, DateTimeOffsetUtils.DateTimeUtcNow.AddMinutes(1), request.Asset.__ne71ae9b1b80304ea97421313(), request.Asset, request.Tips!, request.Inputs!, request.Indexes!, _tipWalletHandledRawQuery, request.Note ?? string.Empty), metadata, token).ConfigureAwait(false);
            if (tipWalletHandled == null)
                return null;
            if (tipWalletHandled.error != null)
                return new dox(tipWalletHandled.error);
        }

        // Reached only when every call succeeded. It returns the main call's nonce and transaction
        // hash.
        return new dox(result.nonce, result.transactionHash!);
    }

    /// <summary>
    /// True only when a response arrives and its check against the security service value and the
    /// current Unix time passes. A null response gives false.
    /// </summary>
    public async ValueTask<bool> TryInvoke(bvq request, ApiContext requestContext, IReadOnlyMetadataContext metadata, CancellationToken token)
    {
        var r = await requestContext.__n9da72182495f512e670beb0b(request, metadata, token).ConfigureAwait(false);
        return r != null && r.__nff276e13dc6331f780753e61(IDordelixService<ISecurityService>.Instance.__nd2e954ff52c4ad21e17f1b2d(), UnixTimeConverter.DateTimeToUnixTime(DateTimeOffsetUtils.DateTimeUtcNow));
    }

    /// <summary>
    /// Both 64-byte buffers exist only for this call. The encryption key is copied into one of
    /// them, and CopyTo throws if the key is longer than 64 bytes. signData goes to the verifier
    /// and, on a match, to PasswordCopy.
    /// </summary>
    public async ValueTask<bool> TryInvoke(dcg request, ApiContext requestContext, IReadOnlyMetadataContext metadata, CancellationToken token)
    {
        var signData = new byte[64];
        var password = new byte[64];
        try
        {
            request.EncryptionKey!.CopyTo(password);
            var isMatch = await IDordelixService<ISecurityService>.Instance.VerifyPasswordAsync(request.Password, signData, password, request.RequestContext!, token).ConfigureAwait(false);
            if (!isMatch)
                return false;
            request.PasswordCopy(signData);
            return true;
        }
        finally
        {
            // Runs on success, mismatch and exception alike, so neither buffer keeps key or
            // signing bytes after the method returns.
            ClearBuffer(signData);
            ClearBuffer(password);
        }
    }

    /// <summary>
    /// Zeroes the span in place and returns the same span. Callers here ignore the return value.
    /// </summary>
    private static Span<byte> ClearBuffer(Span<byte> buffer)
    {
        buffer.Clear();
        return buffer;
    }

    /// <summary>
    /// Returns the value unchanged when wcg is true. Otherwise it looks up an index through
    /// ApiClient and returns the value rebuilt with that index, cast to uint, and false.
    /// </summary>
    private static async ValueTask<beh> ResolveBalanceAsync(beh value, ApiContext requestContext, IReadOnlyMetadataContext metadata, CancellationToken token)
    {
        if (value.wcg())
            return value;
        var index = await ApiClient.fis(requestContext, value.wbu(), (int)value.wbx(), metadata, token).ConfigureAwait(false);
        return value.wcj((uint)index, false);
    }

    /// <summary>
    /// The call goes through the shared ApiContext instance rather than the requestContext
    /// argument. An error of type cyj maps to false, and any other error is thrown as an API
    /// exception. No response, or a response without an error, gives true.
    /// </summary>
    public async ValueTask<bool> TryInvoke(cyx request, ApiContext requestContext, IReadOnlyMetadataContext metadata, CancellationToken token)
    {
        var r = await IDordelixService<ApiContext>.Instance.__n9da72182495f512e670beb0b(request.__n6ca24db8118fab89dd985e8a(), metadata, token).ConfigureAwait(false);
        if (r != null && r.error != null)
        {
            if (r.error is cyj)
                return false;

            throw IDordelixService<IApiService>.Instance.GetApiException(r.error);
        }

        return true;
    }
}

/// <summary>
/// Fee estimation that applies only to networks passing the substrate check. The request body wraps
/// the request payload. The response becomes a fee plus optional fuel tanks.
/// </summary>
internal sealed class AssetBalanceHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent
{
    public ApiStatus GetStatus(NetworkRawRequest request, ref string? endpoint)
    {
        if (!ApiRequestChecks.IsSubstrateNetwork(request))
            return null;
        return NetworkApiSettings.Get(request.Network).Api;
    }

    public async ValueTask<dox> LoadAssetBalanceAsync(ApiOwner owner, NetworkRawRequest requestContext, ApiResponse3<ApiResult4<FeeEstimateInfo>> response, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        // The fee coin is fetched only to obtain its decimal count. That count scales both the fee
        // string and each tank's covered amount.
        var feeCoin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, requestContext.Network.FeeCoinId, metadata, cancellationToken).ConfigureAwait(false);
        var result = response.GetResult(null).Data;
        var fee = ValueConverter.ToBigDecimal(result.Fee, ((ApiItemKey)feeCoin).GetDecimals(), true, true, true);
        // With no tanks, it returns early with an empty array and false, regardless of
        // HasFuelTank.
        if (result.FuelTanks.Length == 0)
            return new dox((decimal)fee, Array.Empty<blk>(), false);

        // The array matches the response length. A slot stays null when the token lookup for that
        // tank returns null.
        var fuelTanks = new blk[result.FuelTanks.Length];
        for (var i = 0; i < result.FuelTanks.Length; i++)
        {
            var token = await ApiRequestChecks.awhi(IDordelixService<ApiContext>.Instance, requestContext.Network, result.FuelTanks[i].Address, default(EnumFlags<RequestFlags>), metadata, cancellationToken).ConfigureAwait(false);
            if (token != null)
                fuelTanks[i] = new blk(result.FuelTanks[i].Id, token, result.FuelTanks[i].Name, (decimal)ValueConverter.ToBigDecimal(result.FuelTanks[i].Covered, ((ApiItemKey)feeCoin).GetDecimals(), true, true, true));
        }

        return new dox((decimal)fee, fuelTanks, result.HasFuelTank);
    }

    /// <summary>
    /// The endpoint comes from the network's TransactionFee setting rather than a fixed string.
    /// </summary>
    public WalletAddressResult CreateAssetRequestPayload(NetworkRawRequest request, out string endpoint, out JsonTypeInfo<JsonContainer<WalletAddressResult>> bodyInfo, out JsonTypeInfo<ApiResponse3<ApiResult4<FeeEstimateInfo>>> resultInfo, ref EnumFlags<ApiFlags> metadataFlags)
    {
        endpoint = NetworkApiSettings.Get(request.Network).TransactionFee;
        bodyInfo = JsonContexts.GetDefault().JsonContainerWalletAddressResult;
        resultInfo = JsonTypeRegistry.GetDefault().blhy;
        return new WalletAddressResult(request.GetPayload());
    }

    public sealed class FeeEstimateInfo
    {
        [JsonConstructor]
        public FeeEstimateInfo(string fee, FuelTank[]? fuelTanks, bool hasFuelTank)
        {
            Fee = fee;
            // A missing fuelTanks array becomes an empty one, so callers can read Length without a
            // null check.
            FuelTanks = fuelTanks ?? Array.Empty<FuelTank>();
            HasFuelTank = hasFuelTank;
        }

        public string Fee { get; }

        public FuelTank[] FuelTanks { get; }

        public bool HasFuelTank { get; }
    }

    public sealed class FuelTank
    {
        [JsonConstructor]
        public FuelTank(string? address, int id, string? name, string covered)
        {
            Address = address;
            Id = id;
            Name = name;
            Covered = covered;
        }

        public string? Address { get; }

        public int Id { get; }

        public string? Name { get; }

        public string Covered { get; }
    }
}

/// <summary>
/// Immutable holder of beam info, an asset and a lock flag. Beam info and asset are required
/// non-null at construction.
/// </summary>
internal sealed class BeamAssetRequest : ISectionApiRequest<BeamAssetRequest, Unit>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase
{
    private readonly ClaimResult _beamInfo;
    private readonly IDecorable<ApiResponse2> _asset;
    private readonly bool _isLocked;

    public BeamAssetRequest(ClaimResult beamInfo, IDecorable<ApiResponse2> asset, bool isLocked)
    {
        Should.NotBeNull(beamInfo, nameof(beamInfo));
        Should.NotBeNull(asset, nameof(asset));
        _beamInfo = beamInfo;
        _asset = asset;
        _isLocked = isLocked;
    }

    public ClaimResult GetBeamInfo()
    {
        return _beamInfo;
    }

    public IDecorable<ApiResponse2> GetAsset()
    {
        return _asset;
    }

    public bool IsLocked()
    {
        return _isLocked;
    }
}

internal sealed partial class LocalizedSectionRequest : ISectionApiRequest<LocalizedSectionRequest, bool>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, IBottomSheetRequest
{
    private readonly LocalizedString _title;
    private readonly IconItem _origin;
    private readonly LocalizedString _subtitle;
    private readonly ISectionApiRequest? _parentRequest;
    private readonly LocalizedString? _description;
    private readonly ISectionApiRequest? _nextRequest;

    /// <summary>
    /// Only the parent, description and next request are optional, each defaulting to null. No
    /// argument is null-checked.
    /// </summary>
    public LocalizedSectionRequest(LocalizedString title, IconItem origin, LocalizedString subtitle, ISectionApiRequest? parentRequest = null, LocalizedString? description = null, ISectionApiRequest? nextRequest = null)
    {
        _title = title;
        _origin = origin;
        _subtitle = subtitle;
        _parentRequest = parentRequest;
        _description = description;
        _nextRequest = nextRequest;
    }

    public LocalizedString GetSubtitle()
    {
        return _subtitle;
    }

    public LocalizedString GetTitle()
    {
        return _title;
    }

    public ISectionApiRequest? GetParentRequest()
    {
        return _parentRequest;
    }

    public IconItem Origin => _origin;

    public LocalizedString? GetDescription()
    {
        return _description;
    }

    public ISectionApiRequest? GetNextRequest()
    {
        return _nextRequest;
    }

    /// <summary>
    /// Every instance reports itself as a bottom sheet.
    /// </summary>
    public bool IsBottomSheet => true;
}
