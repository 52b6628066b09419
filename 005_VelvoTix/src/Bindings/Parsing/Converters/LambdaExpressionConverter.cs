/*
 * Turns a LINQ LambdaExpression into a lambda node. A parameter node is registered in the context
 * for each lambda parameter while the body is converted, so references to a parameter inside the
 * body resolve to its node. The registrations are removed afterwards whether conversion succeeds,
 * fails or throws.
 */
using System.Linq.Expressions;
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Parsing.Api;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Parsing.Converters;

public sealed class LambdaExpressionConverter : IApiHandlerComponent<IBindingManager, ConvertExpressionRequest<Expression>, IExpressionNode>
{
    public int Priority { get; } = 9900;

    public IExpressionNode? TryInvoke(ConvertExpressionRequest<Expression> request, IBindingManager apiProvider, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        if (request.Expression is not LambdaExpression lambda)
            return null;

        var parameters = lambda.Parameters;
        try
        {
            var result = ItemOrArray.Get<IParameterExpressionNode>(parameters.Count);
            for (var i = 0; i < parameters.Count; i++)
            {
                var parameter = parameters[i];
                // A parameter with no name gets an empty name.
                var parameterNode = new ParameterExpressionNode(parameter.Name ?? "", default);
                result.SetAt(i, parameterNode);
                // This must happen before the body is converted, because references to the
                // parameter inside the body are looked up through this mapping.
                request.Context.SetExpression(parameter, parameterNode, metadata);
            }

            if (request.Context.TryConvert(lambda.Body, metadata, out var node))
                return new LambdaExpressionNode(node, result);

            return null;
        }
        finally
        {
            // The finally block keeps parameter mappings from leaking into later conversions that
            // share this context.
            for (var i = 0; i < parameters.Count; i++)
                request.Context.ClearExpression(parameters[i], metadata);
        }
    }
}
