using System.Reflection;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Turns a binding expression's source member that is named like one of the app's macros (a class
/// marked [BindingMacros(name)]: "i18n", "theme", "locale") into an access to that class, so that
/// "i18n.Agree" reads I18n.Agree. AppConfigurationExtensions.ConfigureBindings adds it before any
/// expression is parsed.
/// </summary>
internal sealed class MacroExpressionVisitor : IExpressionVisitor
{
    private readonly Dictionary<string, Type> _macros = new(StringComparer.Ordinal);

    public MacroExpressionVisitor()
    {
        foreach (var type in typeof(MacroExpressionVisitor).Assembly.GetTypes())
        {
            foreach (var attribute in type.GetCustomAttributes<BindingMacrosAttribute>(false))
                _macros[attribute.Name] = type;
        }
    }

    public bool IsPostOrder => false;

    /// <summary>
    /// Only a member without a target is a macro: "x.i18n" stays a member of x.
    /// </summary>
    public IExpressionNode? Visit(IExpressionNode expression, IReadOnlyMetadataContext? metadata)
    {
        if (expression is MemberExpressionNode { Target: null } member && _macros.TryGetValue(member.Member, out var type))
            return new TypeAccessExpressionNode(type);
        return expression;
    }
}
