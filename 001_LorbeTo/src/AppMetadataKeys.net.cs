using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>
    /// Whether an account's current address is looked up (AddressLookupHandler): a switch of the
    /// application, off unless set.
    /// </summary>
    public static readonly IMetadataContextKey<bool> avsi = MetadataContextKey.FromKey<bool>(nameof(avsi));
}
