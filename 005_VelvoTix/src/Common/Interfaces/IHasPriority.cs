namespace VelvoTix.Common.Interfaces;

/// <summary>
/// Components with a higher priority come first in their owner's collection.
/// </summary>
public interface IHasPriority
{
    int Priority => 0;
}
