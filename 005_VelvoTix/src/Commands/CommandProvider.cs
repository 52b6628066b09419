using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands;

/// <summary>
/// The application's source of commands: each request gets a new CompositeCommand that keeps its
/// can-execute handlers and checks CanExecute before it executes.
/// </summary>
public sealed class CommandProvider : IApiHandlerComponent<IDordelixApplication, CommandRequest, ICompositeCommand>, IHasPriority
{
    public int Priority { get; init; }

    public ICompositeCommand TryInvoke(CommandRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var command = new CompositeCommand();
        command.AddComponent(new CanExecuteEventCommandHandler());
        command.AddComponent(new CanExecuteCommandDecorator());
        return command;
    }
}
