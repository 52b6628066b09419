using Singulink.Numerics;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// An asset (a token, a collectible) of a network: its balance, its flags, and what an action
/// on it amounts to and whether the action is available.
/// </summary>
internal interface ApiAsset : IDecorable<ApiAsset>, IWrapper<object>, ITokenInfo, IAvailabilityProvider
{
    EnumFlags<AssetFlags> Flags { get; }

    BigDecimal GetBalance();

    /// <summary>The amount the action moves from the address.</summary>
    BigDecimal CalculateAmount(Address address, ActionType action, IReadOnlyMetadataContext? metadata);

    /// <summary>Gives the asset the name and icon its project shows for it (a claim's products).</summary>
    void SetNameAndIcons(string name, string icon);

    /// <summary>SetNameAndIcons under the name the claim section request calls it by.</summary>
    void Update(string name, string icon) => SetNameAndIcons(name, icon);
}
