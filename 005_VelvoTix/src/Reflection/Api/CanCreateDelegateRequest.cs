/*
 * Bundles a method and a target delegate type into an immutable request that an IReflectionManager
 * answers yes or no through IBoolApiRequest. As a record struct, two requests are equal when both
 * fields match.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Api
{
    public readonly record struct CanCreateDelegateRequest : IBoolApiRequest<IReflectionManager, CanCreateDelegateRequest>
    {
        public readonly MethodInfo Method;

        [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods | DynamicallyAccessedMemberTypes.NonPublicMethods)]
        public readonly Type DelegateType;

        public CanCreateDelegateRequest(MethodInfo method, [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods | DynamicallyAccessedMemberTypes.NonPublicMethods)] Type delegateType)
        {
            // Both checks run before any field is set, so a request built through this constructor
            // never holds a null method or delegate type.
            Should.NotBeNull(method, nameof(method));
            Should.NotBeNull(delegateType, nameof(delegateType));
            Method = method;
            DelegateType = delegateType;
        }
    }
}
