using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

namespace VelvoTix.App.Api;

public readonly struct ShouldRestoreApplicationStateRequest : IBoolApiRequest<IDordelixApplication, ShouldRestoreApplicationStateRequest>
{
    public ShouldRestoreApplicationStateRequest(object? state)
    {
        State = state;
    }

    public object? State { get; }
}
