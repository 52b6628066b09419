using VelvoTix.Enums;

/// <summary>
/// Marks a request about an address; by default it asks for no particular address types.
/// </summary>
internal interface BaseAddressRequest
{
    EnumFlags<AddressType> __ne04995c1e497dc476e326e57() => default;
}
