using System.Windows.Input;
using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands.Interfaces;

/// <summary>
/// A command whose execution and can-execute answers come from its components.
/// </summary>
public interface ICompositeCommand : ICommand, IApiProvider<ICompositeCommand>, IComponentOwner<ICompositeCommand>, ICompositeMetadataOwner, IDisposable
{
    bool CanExecute(object? parameter, bool isSerialized, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default);

    void Execute(object? parameter, bool isSerialized, IReadOnlyMetadataContext? metadata = null);

    /// <summary>
    /// The command's metadata when it has been created, null otherwise.
    /// </summary>
    ICompositeMetadataContext? MetadataOptional => MetadataRaw;
}
