using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// The metadata that item carries as a metadata owner (a shell keeps its section request
    /// there), or null when it carries none.
    /// </summary>
    public static IReadOnlyMetadataContext? AttachedMetadata<T>(this T? item, IReadOnlyMetadataContext? metadata = null) where T : class =>
        (item as IMetadataOwner<IReadOnlyMetadataContext>)?.Metadata;
}
