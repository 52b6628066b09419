using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Threading.Enums;

namespace VelvoTix.Threading.Api;

/// <summary>
/// Runs callback with state in the given mode.
/// </summary>
public readonly struct ExecuteRequest : IBoolApiRequest<IDordelixApplication, ExecuteRequest>
{
    public ExecuteRequest(ThreadExecutionMode mode, object callback, object? state)
    {
        Should.NotBeNull(callback, nameof(callback));
        Mode = mode;
        Callback = callback;
        State = state;
    }

    public ThreadExecutionMode Mode { get; }

    public object Callback { get; }

    public object? State { get; }
}
