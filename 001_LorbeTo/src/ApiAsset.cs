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
}
