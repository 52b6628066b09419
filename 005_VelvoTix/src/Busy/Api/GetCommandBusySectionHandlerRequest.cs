using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Busy.Enums;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Busy.Api;

/// <summary>
/// Asks the application for the component that shows a section busy while one of its commands runs.
/// </summary>
public readonly struct GetCommandBusySectionHandlerRequest : IApiRequest<IDordelixApplication, GetCommandBusySectionHandlerRequest, IComponent<ICompositeCommand>?>
{
    public GetCommandBusySectionHandlerRequest(IBusyManager busyManager, ICompositeCommand? command, CommandBusyHandlerType type, object? state)
    {
        Should.NotBeNull(busyManager, nameof(busyManager));
        BusyManager = busyManager;
        Command = command;
        Type = type;
        State = state;
    }

    public IBusyManager BusyManager { get; }

    public ICompositeCommand? Command { get; }

    public CommandBusyHandlerType Type { get; }

    public object? State { get; }
}
