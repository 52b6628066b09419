using VelvoTix.Enums.Interfaces;

namespace VelvoTix.Common.Interfaces;

/// <summary>
/// A lifecycle state that stands for flags of the state set of T.
/// </summary>
public interface ILifecycleStateFlagsEnum<T> : IFlagsEnum where T : class
{
}
