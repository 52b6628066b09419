/*
 * Plain busy token that is active exactly while its handler still registers it; disposing asks the
 * handler to remove it.
 */
using VelvoTix.Busy.Interfaces;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Busy;

internal sealed class BusyTokenImpl : BusyTokenBase
{
    private readonly IHandler _handler;

    public BusyTokenImpl(IHandler handler, object? message) : base(message)
    {
        _handler = handler;
    }

    public override bool IsActive => !IsDisposed;

    public override bool IsDisposed => !_handler.IsRegistered(this);

    protected override bool DisposeInternal() => _handler.OnTokenDisposed(this);

    /// <summary>
    /// OnTokenDisposed must return true only for the call that removes the token, since
    /// BusyTokenBase runs callbacks only then.
    /// </summary>
    public interface IHandler
    {
        bool IsRegistered(IBusyToken token);

        bool OnTokenDisposed(IBusyToken token);
    }
}
