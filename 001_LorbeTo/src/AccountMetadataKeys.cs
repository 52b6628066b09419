using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The metadata an account (TokenContract) keeps of its looked-up address (AddressLookupHandler):
/// the address and the derivation path it was made from, one pair for a forced (fresh) lookup
/// (jpi, jpl) and one for a cached one (jpj, jpm).
/// </summary>
internal static class AccountMetadataKeys
{
    public static readonly IMetadataContextKey<Address> jpi = MetadataContextKey.FromKey<Address>(nameof(jpi));

    public static readonly IMetadataContextKey<Address> jpj = MetadataContextKey.FromKey<Address>(nameof(jpj));

    public static readonly IMetadataContextKey<string> jpl = MetadataContextKey.FromKey<string>(nameof(jpl));

    public static readonly IMetadataContextKey<string> jpm = MetadataContextKey.FromKey<string>(nameof(jpm));
}
