using VelvoTix.Bindings.Interfaces;
using VelvoTix.Metadata;

namespace VelvoTix.Bindings;

/// <summary>
/// The options a code binding's configuration sets while it is built.
/// </summary>
internal sealed class BindingBuilderContext : MetadataContext, IBindingBuilderContext
{
}
