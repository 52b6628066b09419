using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;

namespace VelvoTix.App.Api;

/// <summary>
/// Tells every component of an exception nobody handled, where it came from and with what state.
/// </summary>
public readonly struct OnUnhandledExceptionRequest : IVoidApiRequest<IDordelixApplication, OnUnhandledExceptionRequest>
{
    public OnUnhandledExceptionRequest(Exception exception, UnhandledExceptionType type, object? state)
    {
        Should.NotBeNull(exception, nameof(exception));
        Should.NotBeNull(type, nameof(type));
        Exception = exception;
        Type = type;
        State = state;
    }

    public Exception Exception { get; }

    public UnhandledExceptionType Type { get; }

    public object? State { get; }
}
