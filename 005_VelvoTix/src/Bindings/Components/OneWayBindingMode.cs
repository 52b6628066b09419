using VelvoTix.Bindings.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Components;

/// <summary>
/// The mode of a binding that follows its sources: each change is passed on to the target.
/// </summary>
public sealed class OneWayBindingMode : IBindingComponent
{
    public bool OnTargetUpdated(IBinding binding, IReadOnlyMetadataContext? metadata) => true;
}
