namespace VelvoTix.Metadata.Interfaces;

/// <summary>
/// An owner that keeps its composite metadata in a field of its own and creates it on first use.
/// </summary>
public interface ICompositeMetadataOwner : IMetadataOwner<ICompositeMetadataContext>
{
    ref ICompositeMetadataContext? MetadataRaw { get; }

    bool HasMetadata => MetadataRaw != null;

    ICompositeMetadataContext IMetadataOwner<ICompositeMetadataContext>.Metadata
    {
        get
        {
            ref var metadata = ref MetadataRaw;
            if (metadata == null)
                Interlocked.CompareExchange(ref metadata, VelvoTix.Metadata.CompositeMetadataContext.Create(), null);
            return metadata;
        }
    }
}

public static class CompositeMetadataOwnerExtensions
{
    extension(ICompositeMetadataOwner owner)
    {
        /// <summary>
        /// The owner's metadata, created on first use.
        /// </summary>
        public ICompositeMetadataContext Metadata => owner.Metadata;
    }
}
