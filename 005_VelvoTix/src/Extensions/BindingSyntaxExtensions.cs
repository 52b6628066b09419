using System.Linq.Expressions;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;

namespace VelvoTix.Extensions;

/// <summary>
/// Code bindings: target.Bind(member).To(source, path) keeps the target member equal to the
/// source path; ToSelf reads the path on the target itself; ToAction calls back instead of setting.
/// </summary>
public static class BindingSyntaxExtensions
{
    public static BindingSyntax<T, object?> Bind<T>(this T target, string targetMember) where T : class =>
        new(target, Expression.Constant(targetMember));

    public static BindingSyntax<T, TValue> Bind<T, TValue>(this T target, Expression<Func<T, TValue>> targetPath) where T : class =>
        new(target, targetPath);

    public static BindingResult<T> To<T, TValue, TSource, TTo>(this BindingSyntax<T, TValue> syntax, TSource source, Expression<Func<TSource, TTo>> path,
        Action<IBindingBuilderContext>? configuration = null) where T : class where TSource : class =>
        syntax.To(source, path, null, configuration, false);

    /// <summary>
    /// As To, with the source value passed through converter first.
    /// </summary>
    public static BindingResult<T> To<T, TValue, TSource, TTo>(this BindingSyntax<T, TValue> syntax, TSource source, Expression<Func<TSource, TTo>> path, Func<TTo, object?>? converter,
        Action<IBindingBuilderContext>? configuration, bool hasConverter) where T : class where TSource : class
    {
        var target = syntax.Target;
        var member = GetTargetMember(syntax.Expression);
        var binding = new ExpressionBinding(source, path, value => ExpressionBinding.SetMember(target, member, converter == null ? value : converter((TTo)value!)));
        return new BindingResult<T>(target, binding);
    }

    public static BindingResult<T> ToSelf<T, TValue, TTo>(this BindingSyntax<T, TValue> syntax, Expression<Func<T, TTo>> path) where T : class =>
        syntax.To(syntax.Target, path);

    public static BindingResult<T> ToAction<T, TSource, TState, TValue>(this BindingSyntax<T, TState> syntax, TSource source, Expression<Func<TSource, TValue>> path,
        Action<TState, TValue> action) where T : class where TSource : class
    {
        var target = syntax.Target;
        var getState = ((Expression<Func<T, TState>>)syntax.Expression).Compile();
        var binding = new ExpressionBinding(source, path, value => action(getState(target), (TValue)value!));
        return new BindingResult<T>(target, binding);
    }

    private static string GetTargetMember(Expression expression) =>
        expression switch
        {
            ConstantExpression { Value: string name } => name,
            LambdaExpression lambda => ExpressionBinding.GetMemberName(lambda),
            _ => throw new ArgumentException(expression.ToString(), nameof(expression))
        };
}
