namespace VelvoTix.Bindings.Parsing.Interfaces;

/// <summary>
/// A parameter of a lambda expression.
/// </summary>
public interface IParameterExpressionNode : IExpressionNode
{
    string Name { get; }

    int Index { get; }
}
