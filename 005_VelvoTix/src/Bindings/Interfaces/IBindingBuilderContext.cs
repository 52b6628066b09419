using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Interfaces;

/// <summary>
/// The state of a binding while it is built, with metadata of its own.
/// </summary>
public interface IBindingBuilderContext : IMetadataContext
{
}
