namespace VelvoTix.Metadata.Interfaces;

/// <summary>
/// An owner that creates its metadata on first use.
/// </summary>
public interface ILazyMetadataOwner<out T> : IMetadataOwner<T> where T : class, IReadOnlyMetadataContext
{
}
