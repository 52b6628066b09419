using VelvoTix.Components.Interfaces;

namespace VelvoTix.Commands.Interfaces;

/// <summary>
/// Marks the component that lets a command run once at a time.
/// </summary>
public interface ISingleExecutionCommandHandler : IComponent<ICompositeCommand>
{
}
