using Singulink.Numerics;

/// <summary>
/// An asset and how many of it an activity moved (AssetActivity).
/// </summary>
internal readonly struct AssetAmount
{
    public AssetAmount(TokenAsset asset, BigDecimal quantity)
    {
        Asset = asset;
        Quantity = quantity;
    }

    public TokenAsset Asset { get; }

    public BigDecimal Quantity { get; }
}
