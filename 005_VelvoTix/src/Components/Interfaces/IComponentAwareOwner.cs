namespace VelvoTix.Components.Interfaces;

/// <summary>
/// An owner that hands its collection to the components it holds.
/// </summary>
public interface IComponentAwareOwner : IComponentOwner
{
}
