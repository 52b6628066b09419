using VelvoTix.Common.Interfaces;

namespace VelvoTix.Metadata.Interfaces;

/// <summary>
/// A key of a metadata context; two keys are the same key when their ids are equal, and keys sort
/// by their ids.
/// </summary>
public interface IMetadataContextKey : IHasId<string>, IEquatable<IMetadataContextKey>, IComparable<IMetadataContextKey>
{
    int IComparable<IMetadataContextKey>.CompareTo(IMetadataContextKey? other) => string.CompareOrdinal(Id, other?.Id);
}
