/*
 * Immutable request that an IReflectionManager answers with a Delegate for Member of type
 * DelegateType. The constructor refuses null for either argument, and as a record struct two
 * requests are equal when both fields match.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Api
{
    public readonly record struct GetMemberSetterRequest : IApiRequest<IReflectionManager, GetMemberSetterRequest, Delegate>
    {
        public readonly MemberInfo Member;

        public readonly Type DelegateType;

        public GetMemberSetterRequest(MemberInfo member, Type delegateType)
        {
            Should.NotBeNull(member, nameof(member));
            Should.NotBeNull(delegateType, nameof(delegateType));
            Member = member;
            DelegateType = delegateType;
        }
    }
}
