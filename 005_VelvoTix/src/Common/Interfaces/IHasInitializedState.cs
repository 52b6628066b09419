namespace VelvoTix.Common.Interfaces;

public interface IHasInitializedState
{
    bool IsInitialized { get; }
}
