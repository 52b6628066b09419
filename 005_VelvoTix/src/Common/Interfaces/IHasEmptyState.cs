namespace VelvoTix.Common.Interfaces;

public interface IHasEmptyState
{
    bool IsEmpty { get; }
}
