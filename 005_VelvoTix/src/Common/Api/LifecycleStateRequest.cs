/*
 * Flags request asking a provider of type T for the TState flags that belong to one target.
 */
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
public readonly struct LifecycleStateRequest<T, TState, TTarget> : IFlagsApiRequest<T, LifecycleStateRequest<T, TState, TTarget>, TState>
    where T : class, IApiProvider<T> where TState : class, IEnum<TState>, IFlagsEnum
{
    /// <summary>
    /// TTarget has no constraint, so the target may be a value type or null. The constructor does
    /// not check it.
    /// </summary>
    public readonly TTarget Target;

    public LifecycleStateRequest(TTarget target)
    {
        Target = target;
    }
}
