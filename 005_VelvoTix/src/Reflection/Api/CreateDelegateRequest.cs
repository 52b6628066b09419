using System.Reflection;
using VelvoTix.Api.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Api;

/// <summary>
/// Asks for a delegate of the type that calls the method, on the target when it is an instance method.
/// </summary>
public readonly struct CreateDelegateRequest : IApiRequest<IReflectionManager, CreateDelegateRequest, Delegate?>
{
    public CreateDelegateRequest(object? target, MethodInfo method, Type delegateType)
    {
        Should.NotBeNull(method, nameof(method));
        Should.NotBeNull(delegateType, nameof(delegateType));
        Target = target;
        Method = method;
        DelegateType = delegateType;
    }

    public object? Target { get; }

    public MethodInfo Method { get; }

    public Type DelegateType { get; }
}
