using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Reflection.Interfaces;

/// <summary>
/// A method of 0 arguments called on a typed target; static methods take object.
/// </summary>
public interface IMethodMemberInfoGenericTarget<TTarget, TReturn> : IMethodMemberInfo
{
    TReturn Invoke(TTarget target, IReadOnlyMetadataContext? metadata = null);
}

/// <summary>
/// A method of 1 argument called on a typed target; static methods take object.
/// </summary>
public interface IMethodMemberInfoGenericTarget<TTarget, T1, TReturn> : IMethodMemberInfo
{
    TReturn Invoke(TTarget target, T1 arg1, IReadOnlyMetadataContext? metadata = null);
}

/// <summary>
/// A method of 2 arguments called on a typed target; static methods take object.
/// </summary>
public interface IMethodMemberInfoGenericTarget<TTarget, T1, T2, TReturn> : IMethodMemberInfo
{
    TReturn Invoke(TTarget target, T1 arg1, T2 arg2, IReadOnlyMetadataContext? metadata = null);
}

/// <summary>
/// A method of 3 arguments called on a typed target; static methods take object.
/// </summary>
public interface IMethodMemberInfoGenericTarget<TTarget, T1, T2, T3, TReturn> : IMethodMemberInfo
{
    TReturn Invoke(TTarget target, T1 arg1, T2 arg2, T3 arg3, IReadOnlyMetadataContext? metadata = null);
}

/// <summary>
/// A method of 11 arguments called on a typed target; static methods take object.
/// </summary>
public interface IMethodMemberInfoGenericTarget<TTarget, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, TReturn> : IMethodMemberInfo
{
    TReturn Invoke(TTarget target, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9, T10 arg10, T11 arg11, IReadOnlyMetadataContext? metadata = null);
}

/// <summary>
/// A method of 12 arguments called on a typed target; static methods take object.
/// </summary>
public interface IMethodMemberInfoGenericTarget<TTarget, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TReturn> : IMethodMemberInfo
{
    TReturn Invoke(TTarget target, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7, T8 arg8, T9 arg9, T10 arg10, T11 arg11, T12 arg12, IReadOnlyMetadataContext? metadata = null);
}
