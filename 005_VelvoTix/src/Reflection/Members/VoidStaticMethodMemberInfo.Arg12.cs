/*
 * Describes a static method with twelve parameters and no return value. It implements the
 * object-target interface with Unit as the result. Invoke creates its action lazily through the
 * reflection manager service, calls it with the twelve arguments only, and returns default Unit.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Constants;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Members
{
    public sealed class VoidStaticMethodMemberInfo<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12> : MethodMemberInfoBase,
        IMethodMemberInfoGenericTarget<object, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, Unit>
    {
        /// <summary>
        /// This action has no target parameter, matching a static method, and is null until the
        /// first Invoke.
        /// </summary>
        private Action<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>? _invoker;

        internal VoidStaticMethodMemberInfo()
        {
        }

        /// <summary>
        /// The target is never passed on, so its value does not matter.
        /// </summary>
        public Unit Invoke(object? target, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9, T10 arg10, T11 arg11, T12 arg12, IReadOnlyMetadataContext? metadata = null)
        {
            if (_invoker == null)
                InitMethod();
            _invoker.Invoke(arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12);
            return default;
        }

        /// <summary>
        /// This always returns null, so binding arguments into an accessor is not available here.
        /// </summary>
        public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) => null;

        /// <summary>
        /// NoInlining keeps this one-time setup out of Invoke; MemberNotNull marks _invoker as
        /// assigned afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MemberNotNull(nameof(_invoker))]
        private void InitMethod()
        {
            _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Action<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>>(null, MethodInfo);
        }
    }
}
