using VelvoTix.Bindings.Parsing.Interfaces;

namespace VelvoTix.Bindings.Parsing.Expressions;

public sealed class ParameterExpressionNode : IParameterExpressionNode
{
    public ParameterExpressionNode(string name, int index)
    {
        Should.NotBeNull(name, nameof(name));
        Name = name;
        Index = index;
    }

    public string Name { get; }

    public int Index { get; }

    public override string ToString() => Name;
}
