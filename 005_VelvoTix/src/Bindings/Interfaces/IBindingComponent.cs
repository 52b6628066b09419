using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Interfaces;

/// <summary>
/// A part of a binding, kept in the binding's components under its name ("Mode"). Each time the
/// binding has passed a source value on to its target it asks its components whether it goes on
/// following its sources.
/// </summary>
public interface IBindingComponent
{
    bool OnTargetUpdated(IBinding binding, IReadOnlyMetadataContext? metadata);
}
