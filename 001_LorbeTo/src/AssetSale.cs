/*
 * Models an asset put up for sale: a ContractRequest that also carries an optional price, and
 * decides which actions it allows alone or in a batch. The amount for an action is the whole
 * balance. The availability checks run in a fixed order: actions never offered on sales, price
 * updates lacking a price, restricted-network cancels mixing items, the single-item case, mixed
 * batches, and finally a batch cap of 100.
 */
using System.Collections.Generic;
using System.Linq;
using LorbeTo.Localization;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed class AssetSale : ContractRequest
{
    /// <summary>
    /// Null when the sale has no price, which makes UpdatePrice unavailable.
    /// </summary>
    private readonly decimal? _price;

    public AssetSale(string assetId, decimal? price, Network2 network, string tokenId, string name, string icon, string projectId, ItemOrIReadOnlyList<string> images, string coinId,
        BigDecimal balance, Coin coin, decimal? fiatValue, EnumFlags<AssetFlags> flags, Coin? feeCoin = null, BigDecimal? fee = null, float? progress = null)
        : base(assetId, network, tokenId, name, icon, projectId, images, coinId, balance, coin, fiatValue, flags, feeCoin, fee, progress)
    {
        _price = price;
    }

    public decimal? GetPrice() => _price;

    public override BigDecimal CalculateAmount(Address address, ActionType action, IReadOnlyMetadataContext? metadata) => GetBalance();

    protected override ValidationResult GetAvailabilityCore(Address address, ActionType action, IReadOnlyCollection<IDecorable<ApiAsset>> items, IReadOnlyMetadataContext? metadata,
        out LocalizedString message)
    {
        message = default;
        if (action == ActionType.Melt || action == ActionType.Transfer || action == ActionType.Freeze)
            return ValidationResult.Unavailable;

        // A price update is offered only when both the sale price and the fiat price are known.
        if (action == ActionType.UpdatePrice && (!GetPrice().HasValue || !GetFiatPrice().HasValue))
            return ValidationResult.Unavailable;

        // On a restricted network a cancel is refused if any other selected sale has a different
        // item id, so a cancel batch there can hold only sales of this same item.
        if (action == ActionType.Cancel && ApiRequestChecks.IsRestrictedNetwork(Network)
                                        && items.Any(item => ((IWrapper<object>)item).Target is AssetSale sale && !GetItemId().Equals(sale.GetItemId())))
            return ValidationResult.Unavailable;

        // With nothing else selected the action applies to this sale alone. It is disabled when
        // the balance is zero or negative, since CalculateAmount returns the balance.
        if (items.Count == 0)
        {
            message = I18n.RemoveSale;
            if (!(CalculateAmount(address, action, metadata) > 0))
                return ValidationResult.Disabled;
            return ValidationResult.Available;
        }

        // A batch may hold only sales; one non-sale item makes the whole selection unsupported.
        if (action == ActionType.Transfer || items.Any(item => !(((IWrapper<object>)item).Target is AssetSale)))
        {
            message = I18n.BatchOperationNotSupported;
            return ValidationResult.NotSupported;
        }

        // With 100 or more items selected the cap is hit, and the message formats that cap into
        // the localized text through a delegate.
        if (items.Count >= 100)
        {
            message = LocalizedString.FromDelegate(_ => I18n.MaximumAssetCanBeSelectedFormat1Raw.Format(100), null);
            return ValidationResult.LimitReached;
        }

        return ValidationResult.Available;
    }
}
