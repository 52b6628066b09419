using LorbeTo.Localization;
using VelvoTix.Bindings.Parsing.Expressions;
using Xunit;

namespace LorbeTo.Tests;

public class StartTests
{
    [Fact]
    public void BindingMacroBecomesAnAccessToItsClassOnlyWithoutATarget()
    {
        // ConfigureBindings adds this visitor; "i18n.Agree" must read I18n's static Agree.
        var visitor = new MacroExpressionVisitor();

        var macro = Assert.IsType<TypeAccessExpressionNode>(visitor.Visit(new MemberExpressionNode(null, "i18n", null), null));
        Assert.Equal(typeof(I18n), macro.Type);

        var member = new MemberExpressionNode(new MemberExpressionNode(null, "Model", null), "i18n", null);
        Assert.Same(member, visitor.Visit(member, null));
    }
}
