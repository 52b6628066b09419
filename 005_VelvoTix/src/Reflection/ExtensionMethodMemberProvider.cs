/*
 * Finds public static methods on registered types that can be called like instance methods on a
 * requested type, and returns them for GetMembersRequest. Add stores each type under a lock with a
 * marker that says whether its methods must be real extension methods, and a new type makes the
 * owner invalidate its caches. TryInvoke walks all registered types under the same lock and keeps
 * methods with the requested name whose first parameter accepts the requested type, closing
 * generic definitions through TryMakeGenericMethod when needed.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Threading;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Api;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;
using VelvoTix.Reflection.Members;

namespace VelvoTix.Reflection
{
    public sealed class ExtensionMethodMemberProvider : ISingleAttachableComponent<IReflectionManager>,
        IApiHandlerComponent<IReflectionManager, GetMembersRequest, PooledReadOnlyList<IMemberInfo>>, IHasPriority
    {
        #region Fields

        private readonly Lock _locker = new();
        /// <summary>
        /// Each registered type maps to a marker: null lets only methods marked as extension
        /// methods through, while a non-null value admits any public static method with a
        /// compatible first parameter.
        /// </summary>
        private DictionarySlim<Type, object?> _types = new(3);

        #endregion

        #region Properties

        public int Priority { get; }

        public IReflectionManager? Owner { get; set; }

        #endregion

        #region Implementation of interfaces

        [UnconditionalSuppressMessage("Trimming", "IL2067")]
        public void AddIgnoreLinker(Type type, bool isWritable = false) => Add(type, isWritable);

        public void Add([DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicMethods)] Type type, bool isWritable = false)
        {
            Should.NotBeNull(type, nameof(type));
            bool hasValue;
            using (_locker.EnterScope())
            {
                ref var value = ref _types.GetOrAddValueRef(type, out hasValue);
                value = isWritable ? "" : null;
            }

            // Only a type that was not registered before triggers invalidation; re-adding a type
            // just overwrites its marker, and the request is made after the lock is released.
            if (!hasValue)
                Owner?.TryInvoke(new InvalidateCacheRequest<IReflectionManager>(type));
        }

        [UnconditionalSuppressMessage("Trimming", "IL2075")]
        public PooledReadOnlyList<IMemberInfo> TryInvoke(GetMembersRequest request, IReflectionManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            // A request without the Method member type, or without either the Instance or the
            // Extension flag, gets an empty default list.
            if (!request.MemberTypes.HasFlag(MemberType.Method) || !request.Flags.HasFlag(MemberFlags.Instance) || !request.Flags.HasFlag(MemberFlags.Extension))
                return default;

            PooledItemOrList<IMemberInfo> members = default;
            // The lock stays held until the method returns, so Add cannot change the dictionary
            // while it is being enumerated.
            using var scope = _locker.EnterScope();
            try
            {
                foreach (var kvp in _types)
                {
                    var methodInfos = kvp.Key.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                    foreach (var m in methodInfos)
                    {
                        var method = m;
                        if (method.Name != request.Name)
                            continue;
                        if (kvp.Value == null && !method.IsExtensionMethod())
                            continue;

                        var parameterInfos = method.GetParameters();
                        // The first parameter takes the receiver, so a method with no parameters
                        // can never qualify.
                        if (parameterInfos.Length == 0)
                            continue;

                        if (parameterInfos[0].ParameterType.IsAssignableFrom(request.Type))
                            members.AddIfNotNull(MethodMemberInfoBase.TryGet(request.Name, method, true, request.Type, parameterInfos, null, true));
                        else if (method.IsGenericMethodDefinition)
                        {
                            // A first parameter that uses an open type parameter, such as T, fails
                            // the direct test above, so the method is closed over arguments
                            // inferred from the requested type and the closed first parameter is
                            // checked again.
                            method = TryMakeGenericMethod(method, request.Type, out var genericTypes);
                            if (method == null)
                                continue;
                            parameterInfos = method.GetParameters();
                            if (!parameterInfos[0].ParameterType.IsAssignableFrom(request.Type))
                                continue;
                            members.AddIfNotNull(MethodMemberInfoBase.TryGet(request.Name, method, true, request.Type, parameterInfos, genericTypes, true));
                        }
                    }
                }

                return members;
            }
            catch
            {
                // On failure the partly filled pooled list is released before the exception is
                // rethrown; on success it passes to the caller.
                members.Dispose();
                throw;
            }
        }

        #endregion

        #region Methods

        [UnconditionalSuppressMessage("AOT", "IL3050")]
        [UnconditionalSuppressMessage("AOT", "IL2060")]
        private static MethodInfo? TryMakeGenericMethod(MethodInfo m, Type type, out Type[] genericTypes)
        {
            try
            {
                // Inference works from the requested type alone, held in a one-element span; an
                // empty result means no arguments could be found.
                genericTypes = ReflectionDordelixExtensions.TryInferGenericParameters<ParameterInfo>(m.GetGenericArguments(), m.GetParameters(), p => p.ParameterType,
                    new ReadOnlySpan<Type>(ref type), out _);
                if (genericTypes.Length == 0)
                    return null;

                return m.MakeGenericMethod(genericTypes);
            }
            catch
            {
                genericTypes = null!;
                return null;
            }
        }

        #endregion
    }
}
