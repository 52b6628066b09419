/*
 * Resolves one member by asking the owner for all matching members and accepting the result only
 * when exactly one remains and, if parameter types were requested, it matches them.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Api;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection
{
    public sealed class MemberResolver : IApiHandlerComponent<IReflectionManager, GetMemberRequest, IMemberInfo>, IHasPriority
    {
        #region Properties

        public int Priority { get; }

        #endregion

        #region Implementation of interfaces

        [return: MaybeNull]
        public IMemberInfo TryInvoke(GetMemberRequest request, IReflectionManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            // The list is disposed when the method returns, and the chosen member is read from it
            // before that.
            using var members = owner.GetMembers(request.Type, request.MemberTypes, request.Flags, request.Name, request.Types, metadata, cancellationToken);
            if (members.Count == 0)
                return null;
            if (members.Count == 1)
            {
                // With no requested types, any single match is accepted; otherwise it must be a
                // method whose parameter types equal them exactly.
                if (request.Types == null || request.Types?.Length == 0 || IsCompatible(members[0], request.Types!))
                    return members[0];
                return null;
            }

            // Several matches go to the request tracer, if there is one, together with the
            // candidates, and resolution fails.
            owner.GetRequestTracer()?.AddMessage("Ambiguous match found.", members.ToArray());
            return null;
        }

        #endregion

        #region Methods

        private static bool IsCompatible(IMemberInfo member, Type[] types)
        {
            if (types == null || member is not IMethodMemberInfo method)
                return false;

            var parameters = method.GetParameters();
            // Types are compared for equality, not assignability: the counts must match first,
            // then each position, so a requested int does not match a long parameter.
            if (parameters.Count != types.Length)
                return false;

            for (var i = 0; i < types.Length; i++)
            {
                if (parameters[i].ParameterType != types[i])
                    return false;
            }

            return true;
        }

        #endregion
    }
}
