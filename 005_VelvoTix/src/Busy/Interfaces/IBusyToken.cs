using VelvoTix.Common;

namespace VelvoTix.Busy.Interfaces;

/// <summary>
/// A busy state that lasts until the token is disposed.
/// </summary>
public interface IBusyToken : IDisposable
{
    bool IsActive { get; }

    object? Message { get; }

    ActionToken RegisterCallback(IBusyTokenCallback callback);
}
