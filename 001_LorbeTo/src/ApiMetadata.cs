using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The metadata keys the address parsers read and set under these names: DisplayName is the name
/// the user gave an address (AppMetadataKeys.AddressName).
/// </summary>
internal static class ApiMetadata
{
    public static IMetadataContextKey<string> DisplayName => AppMetadataKeys.AddressName;
}
