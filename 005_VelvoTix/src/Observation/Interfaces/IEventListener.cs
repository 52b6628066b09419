using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Observation.Interfaces;

/// <summary>
/// Hears a member change or an event; returns false once it wants no more messages.
/// </summary>
public interface IEventListener
{
    bool TryHandle(object? sender, object? message, IReadOnlyMetadataContext? metadata);
}
