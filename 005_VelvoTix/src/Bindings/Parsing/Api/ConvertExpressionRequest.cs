/*
 * Pairs a source expression of type T with the converter context that handlers use to turn it into
 * an IExpressionNode; the context is required, while the expression is stored without checks.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Parsing.Interfaces;

namespace VelvoTix.Bindings.Parsing.Api;

public readonly struct ConvertExpressionRequest<T> : IConvertExpressionApiRequest<ConvertExpressionRequest<T>, T>,
    IApiRequest<IBindingManager, ConvertExpressionRequest<T>, IExpressionNode>
{
    public ConvertExpressionRequest(T expression, IExpressionConverterContext<T> context)
    {
        Should.NotBeNull(context, nameof(context));
        Context = context;
        Expression = expression;
    }

    public IExpressionConverterContext<T> Context { get; }

    public T Expression { get; }
}
