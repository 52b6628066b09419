using VelvoTix.Common.Interfaces;

namespace VelvoTix.Metadata.Interfaces;

/// <summary>
/// A key of a metadata context; two keys are the same key when their ids are equal.
/// </summary>
public interface IMetadataContextKey : IHasId<string>, IEquatable<IMetadataContextKey>
{
}
