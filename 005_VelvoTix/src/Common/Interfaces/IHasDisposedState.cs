namespace VelvoTix.Common.Interfaces;

public interface IHasDisposedState
{
    bool IsDisposed { get; }
}
