using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Components.Interfaces;

/// <summary>
/// A component that is told when it is added to or removed from an owner. CanDetach can refuse the
/// removal.
/// </summary>
public interface IAttachableComponentBase : IComponent
{
    bool CanDetach<TState>(TState state, IReadOnlyMetadataContext? metadata) => true;
}
