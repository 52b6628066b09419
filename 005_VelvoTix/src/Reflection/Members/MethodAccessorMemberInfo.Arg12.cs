/*
 * Binds a twelve-argument method description to fixed argument values so that the method can be
 * read like a value. The constructor stores the twelve arguments. Each GetValue call forwards the
 * target, all stored arguments and the metadata to the description's Invoke and returns what it
 * gives back.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Members
{
    public sealed class MethodAccessorMemberInfo<TTarget, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TReturn> : MethodAccessorMemberInfoBase<TTarget, TReturn>
    {
        /// <summary>
        /// These are captured once at construction and used unchanged by every GetValue call;
        /// readonly blocks reassignment but not changes inside referenced objects.
        /// </summary>
        private readonly T1 arg1;
        private readonly T2 arg2;
        private readonly T3 arg3;
        private readonly T4 arg4;
        private readonly T5 arg5;
        private readonly T6 arg6;
        private readonly T7 arg7;
        private readonly T8 arg8;
        private readonly T9 arg9;
        private readonly T10 arg10;
        private readonly T11 arg11;
        private readonly T12 arg12;

        public MethodAccessorMemberInfo(IMethodMemberInfoGenericTarget<TTarget, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TReturn> methodMemberInfo, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9, T10 arg10, T11 arg11, T12 arg12) : base(methodMemberInfo)
        {
            this.arg1 = arg1;
            this.arg2 = arg2;
            this.arg3 = arg3;
            this.arg4 = arg4;
            this.arg5 = arg5;
            this.arg6 = arg6;
            this.arg7 = arg7;
            this.arg8 = arg8;
            this.arg9 = arg9;
            this.arg10 = arg10;
            this.arg11 = arg11;
            this.arg12 = arg12;
        }

        public override TReturn GetValue(TTarget? target, IReadOnlyMetadataContext? metadata = null)
        {
            // Unsafe.As skips the runtime type check, so MethodInfo must hold an object of this
            // exact twelve-parameter interface type, such as the one the constructor receives.
            return Unsafe.As<IMethodMemberInfoGenericTarget<TTarget, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TReturn>>(MethodInfo).Invoke(target!, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, metadata);
        }
    }
}
