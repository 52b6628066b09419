using VelvoTix.Enums;

/// <summary>
/// Marks a request about an address; by default it asks for no particular address types.
/// </summary>
internal interface BaseAddressRequest
{
    EnumFlags<AddressType> GetAddressTypes() => default;
}
