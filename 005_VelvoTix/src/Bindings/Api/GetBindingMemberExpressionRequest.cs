using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Parsing.Interfaces;

namespace VelvoTix.Bindings.Api;

/// <summary>
/// Asks for the expression of a named member of an expression.
/// </summary>
public readonly struct GetBindingMemberExpressionRequest : IApiRequest<IBindingManager, GetBindingMemberExpressionRequest, IExpressionNode?>
{
    public GetBindingMemberExpressionRequest(IExpressionNode? expression, string name)
    {
        Should.NotBeNull(name, nameof(name));
        Expression = expression;
        Name = name;
    }

    public IExpressionNode? Expression { get; }

    public string Name { get; }
}
