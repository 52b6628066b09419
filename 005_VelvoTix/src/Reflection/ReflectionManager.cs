using VelvoTix.Api;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection;

/// <summary>
/// All behaviour comes from the components registered with it.
/// </summary>
public sealed class ReflectionManager : ApiProviderBase<IReflectionManager>, IReflectionManager
{
}
