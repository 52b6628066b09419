using LorbeTo.Localization;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Tells whether an action is available on an item for an address, given the other assets
/// picked with it; when not, message tells why. Callers ask under two names.
/// </summary>
internal interface IAvailabilityProvider
{
    ValidationResult GetAvailability(Address address, ActionType action, IReadOnlyCollection<IDecorable<ApiAsset>> assets, IReadOnlyMetadataContext? metadata,
        out LocalizedString message);

    ValidationResult GetStatus(Address address, ActionType action, IReadOnlyCollection<IDecorable<ApiAsset>> assets, IReadOnlyMetadataContext? metadata,
        out LocalizedString message) => GetAvailability(address, action, assets, metadata, out message);
}
