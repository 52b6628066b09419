using VelvoTix.Bindings.Interfaces;
using VelvoTix.Metadata;

namespace VelvoTix.Bindings;

/// <summary>
/// The metadata of a binding while it is built; the configuration steps write into it.
/// </summary>
public sealed class BindingBuilderContext : MetadataContext, IBindingBuilderContext
{
}
