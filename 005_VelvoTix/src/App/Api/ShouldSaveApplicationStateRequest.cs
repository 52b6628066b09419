using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

namespace VelvoTix.App.Api;

public readonly struct ShouldSaveApplicationStateRequest : IBoolApiRequest<IDordelixApplication, ShouldSaveApplicationStateRequest>
{
    public ShouldSaveApplicationStateRequest(object? state)
    {
        State = state;
    }

    public object? State { get; }
}
