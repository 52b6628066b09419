/*
 * Describes an instance method with twelve parameters and a return value, and calls it through a
 * strongly typed delegate. On first call, Invoke asks the reflection manager service for a
 * delegate that takes the target as its first argument, stores it, and reuses it afterwards.
 * ToAccessor converts twelve loosely typed values to the parameter types and pairs them with this
 * description in a MethodAccessorMemberInfo, whose GetValue calls back into Invoke.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Constants;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Members
{
    public sealed class MethodMemberInfo<TTarget, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TReturn> : MethodMemberInfoBase,
        IMethodMemberInfoGenericTarget<TTarget, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TReturn>
    {
        /// <summary>
        /// This stays null until the first Invoke, then holds the delegate that all later calls
        /// share.
        /// </summary>
        private Func<TTarget, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TReturn>? _invoker;

        internal MethodMemberInfo()
        {
        }

        public TReturn Invoke(TTarget? target, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9, T10 arg10, T11 arg11, T12 arg12, IReadOnlyMetadataContext? metadata = null)
        {
            // Lazy creation means an unused description never builds a delegate; MemberNotNull on
            // InitMethod tells the compiler that _invoker is set after the call.
            if (_invoker == null)
                InitMethod();
            return _invoker.Invoke(target!, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12);
        }

        public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null)
        {
            // Any count other than twelve, for example eleven, yields null and no accessor.
            if (args.Count != 12)
                return null;
            // Conversion runs left to right and stops at the first rejected value; only when all
            // twelve convert is an accessor built from the converted copies.
            if (args[0]!.TryConvert<object?, T1?>(out var copyOf1) && args[1]!.TryConvert<object?, T2?>(out var copyOf2) && args[2]!.TryConvert<object?, T3?>(out var copyOf3) && args[3]!.TryConvert<object?, T4?>(out var copyOf4) && args[4]!.TryConvert<object?, T5?>(out var copyOf5) && args[5]!.TryConvert<object?, T6?>(out var copyOf6) && args[6]!.TryConvert<object?, T7?>(out var copyOf7) && args[7]!.TryConvert<object?, T8?>(out var copyOf8) && args[8]!.TryConvert<object?, T9?>(out var copyOf9) && args[9]!.TryConvert<object?, T10?>(out var copyOf10) && args[10]!.TryConvert<object?, T11?>(out var copyOf11) && args[11]!.TryConvert<object?, T12?>(out var copyOf12))
                return new MethodAccessorMemberInfo<TTarget, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TReturn>(this, copyOf1, copyOf2, copyOf3, copyOf4, copyOf5, copyOf6, copyOf7, copyOf8, copyOf9, copyOf10, copyOf11, copyOf12);
            return null;
        }

        /// <summary>
        /// NoInlining keeps this one-time delegate creation out of Invoke, leaving its usual path
        /// short.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MemberNotNull(nameof(_invoker))]
        private void InitMethod()
        {
            _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Func<TTarget, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TReturn>>(null, MethodInfo);
        }
    }
}
