namespace VelvoTix.Metadata.Interfaces;

public interface IMetadataOwner<out T> where T : class, IReadOnlyMetadataContext
{
    T Metadata { get; }
}
