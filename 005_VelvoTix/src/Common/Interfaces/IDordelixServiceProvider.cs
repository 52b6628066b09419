using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Common.Interfaces;

/// <summary>
/// Gives the object the framework should use for a type.
/// </summary>
public interface IDordelixServiceProvider
{
    object? GetService(Type serviceType, IReadOnlyMetadataContext? metadata);
}
