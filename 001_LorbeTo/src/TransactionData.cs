/*
 * An asset model that adds per-address outputs and inputs to TokenAsset. From these it derives an
 * amount per action and decides whether the asset may be selected. CalculateAmount and
 * GetAvailabilityCore both rely on SumInputsFor and FindOutputFor, which match entries by address
 * equality. CreateFromRequest builds a minimal instance from a Coin, with one output for the given
 * address.
 */
using System.Globalization;
using System.Numerics;
using LorbeTo.Localization;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed class TransactionData : TokenAsset, IAssetBalance
{
    private const int MaxSelectedAssets = 250;

    private readonly ItemOrIReadOnlyList<ClaimLink> _outputs;
    private readonly ItemOrIReadOnlyList<ClaimAsset> _inputs;
    private readonly long _nonce;
    private readonly BigDecimal? _maxAmount;
    private readonly int _depth;
    private readonly BigDecimal _reservedAmount;
    private readonly int _rank;

    public TransactionData(Network2 network, string collectionId, string assetId, string itemId, string tokenId, ItemOrIReadOnlyList<string> icons, string name,
        BigDecimal balance, BigDecimal reservedAmount, Coin coin, decimal? price, EnumFlags<AssetFlags> flags, int depth, ProjectModel? project = null,
        ItemOrIReadOnlyList<ClaimLink> outputs = default, ItemOrIReadOnlyList<ClaimAsset> inputs = default, Coin? parentCoin = null, BigDecimal? fiatValue = default,
        float? change = default, int rank = 0, DateTime? updateDate = default, long nonce = 0, BigDecimal? maxAmount = default)
        : base(network, collectionId, assetId, itemId, tokenId, icons, name, balance, coin, price, flags, default(SectionSource), parentCoin, fiatValue, change, project, updateDate)
    {
        _rank = rank;
        _reservedAmount = reservedAmount;
        _depth = depth;
        _outputs = outputs;
        _inputs = inputs;
        _nonce = nonce;
        _maxAmount = maxAmount;
    }

    public ItemOrIReadOnlyList<ClaimLink> Outputs => _outputs;

    public ItemOrIReadOnlyList<ClaimAsset> Inputs => _inputs;

    public long GetNonce() => _nonce;

    public BigDecimal? GetMaxAmount() => _maxAmount;

    public int GetDepth() => _depth;

    public BigDecimal GetReservedAmount() => _reservedAmount;

    public override int GetRank() => _rank;

    /// <summary>
    /// Parses the project id as an integer in the invariant culture; BigInteger.Parse throws
    /// FormatException when the id is not numeric.
    /// </summary>
    public BigInteger ToBigInteger() => BigInteger.Parse(GetProjectId(), CultureInfo.InvariantCulture);

    public override BigDecimal CalculateAmount(Address address, ActionType action, IReadOnlyMetadataContext? metadata)
    {
        BigDecimal output = FindOutputFor(address);
        // Burn ignores outputs and inputs and returns the max amount, or zero when none is set.
        if (action == ActionType.Burn)
            return GetMaxAmount().GetValueOrDefault();

        if (ApiRequestChecks.IsEmpty(address))
            return 0;

        BigDecimal inputs = SumInputsFor(address);
        // Send yields zero as soon as the address has any input.
        if (action == ActionType.Send && inputs > 0)
            return BigDecimal.Zero;

        // Reclaim uses the address's input total, and other actions use output minus inputs; for
        // example, an output of 10 with inputs of 4 gives 6. Either value goes to
        // ShellRefreshHelper.Max together with zero.
        return ShellRefreshHelper.Max(action == ActionType.Reclaim ? inputs : output - inputs, BigDecimal.Zero);
    }

    public BigDecimal SumInputsFor(Address address)
    {
        BigDecimal sum = 0;
        // Every input for the address is added, and a null amount counts as zero.
        foreach (var input in Inputs)
        {
            if (input.GetAddress().Equals(address))
                sum += input.GetAmount().GetValueOrDefault();
        }

        return sum;
    }

    public BigDecimal FindOutputFor(Address address)
    {
        // Only the first output for the address counts; a null amount gives zero, and so does no
        // match.
        foreach (var output in Outputs)
        {
            if (output.GetAddress().Equals(address))
                return output.GetAmount().GetValueOrDefault();
        }

        return BigDecimal.Zero;
    }

    public static ApiAsset CreateFromRequest(Coin coin, Address address, BigDecimal? amount, decimal? price)
    {
        // The coin id must contain a '-'. For "a-b-c" the collection id is "a" and the token id is
        // "b", while the asset and item ids both keep the full id.
        string[] parts = coin.Id.Value.Split('-');
        ClaimLink output = new(address, amount);
        ItemOrIReadOnlyList<string> icons = (string)coin.Icon.Url;
        // The balance is the amount or zero, the reserved amount and depth are zero, and the
        // single output assigns the amount to the address.
        return new TransactionData(coin.Network, parts[0], coin.Id.Value, coin.Id.Value, parts[1], icons, coin.Name,
            amount ?? BigDecimal.Zero, BigDecimal.Zero, coin, price, default, 0, null, output, default, null, null, null, coin.GetRank(), null, 0, null);
    }

    protected override ValidationResult GetAvailabilityCore(Address address, ActionType action, IReadOnlyCollection<IDecorable<ApiAsset>> selected,
        IReadOnlyMetadataContext? metadata, out LocalizedString message)
    {
        message = default;
        // The action checks run first, so a Disabled result here takes precedence over the
        // selection limit.
        if (action == ActionType.Send || action == ActionType.Reclaim)
        {
            BigDecimal inputs = SumInputsFor(address);
            if (action == ActionType.Reclaim && inputs == 0)
                return ValidationResult.Disabled;
            if (action == ActionType.Send && inputs > 0)
                return ValidationResult.Disabled;
        }

        // Once 250 assets are already selected, any further asset is Invalid, with a message
        // formatted from the limit.
        if (selected.Count >= MaxSelectedAssets)
        {
            message = LocalizedString.FromDelegate(_ => DordelixExtensions.Format(I18n.MaximumAssetCanBeSelectedFormat1Raw, MaxSelectedAssets), null);
            return ValidationResult.Invalid;
        }

        var first = selected.FirstOrDefault();
        // Every selected asset must share the first one's item id, compared ordinally; an empty
        // selection passes this check.
        if (first != null && !first.Model().GetItemId().Value.Equals(GetItemId().Value, StringComparison.Ordinal))
        {
            message = I18n.AssetsCannotBeSelected;
            return ValidationResult.Disabled;
        }

        return ValidationResult.Valid;
    }
}
