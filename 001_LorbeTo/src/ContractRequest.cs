/*
 * Describes a token asset tied to a contract address, keeping that address and allowing only sends
 * that involve this asset alone.
 */
#region

using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

#endregion

internal class ContractRequest : TokenAsset, IContractAsset
{
    private readonly string _contractAddress;

    public ContractRequest(string contractAddress, Network2 network, string id, string name, string symbol,
        string iconUrl, ItemOrIReadOnlyList<string> tags, string description, BigDecimal balance, Coin coin,
        decimal? price, EnumFlags<AssetFlags> flags, Coin? feeCoin = null, BigDecimal? fiatBalance = default,
        float? change = default)
        : base(network, id, name, symbol, iconUrl, tags, description, balance, coin, price, flags,
            default(SectionSource), feeCoin, fiatBalance, change, null, null)
    {
        // A contract address is required; the base receives a default section source and null for
        // its last two arguments.
        Should.NotBeNull(contractAddress, nameof(contractAddress));
        _contractAddress = contractAddress;
    }

    public string GetContractAddress()
    {
        return _contractAddress;
    }

    protected override ValidationResult GetAvailabilityCore(Address address, ActionType action,
        IReadOnlyCollection<IDecorable<ApiAsset>> others, IReadOnlyMetadataContext? metadata,
        out LocalizedString error)
    {
        if (action != ActionType.Send)
        {
            error = default;
            return ValidationResult.NotApplicable;
        }

        // A send with no other assets is valid; any other asset alongside it, even one, makes it
        // invalid with the batch-not-supported error, while every action other than send is not
        // applicable.
        if (others.Count == 0)
        {
            error = default;
            return ValidationResult.Valid;
        }

        error = I18n.BatchOperationNotSupported;
        return ValidationResult.Invalid;
    }
}
