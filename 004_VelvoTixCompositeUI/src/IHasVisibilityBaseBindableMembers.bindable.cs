using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Bindings;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI;

[UnconditionalSuppressMessage("Trimming", "IL2067")]
[UnconditionalSuppressMessage("Trimming", "IL2072")]
[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
public static class IHasVisibilityBaseBindableMembers
{
    private static System.Linq.Expressions.Expression? _VisibilityP;

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static VelvoTix.Bindings.BindingSyntax<T, VelvoTix.CompositeUI.Enums.SectionVisibility> BindVisibility<T>(this T b) where T : class, VelvoTix.CompositeUI.Interfaces.IHasVisibility => new(b, _VisibilityP ??= System.Linq.Expressions.Expression.Constant(new VelvoTix.Bindings.Parsing.Expressions.MemberExpressionNode(null, "Visibility", null)));

    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static VelvoTix.Bindings.BindingSyntax<T, VelvoTix.CompositeUI.Enums.SectionVisibility> BindVisibility<T>(this VelvoTix.Bindings.BindingResult<T> b) where T : class, VelvoTix.CompositeUI.Interfaces.IHasVisibility => new(b.Target, _VisibilityP ??= System.Linq.Expressions.Expression.Constant(new VelvoTix.Bindings.Parsing.Expressions.MemberExpressionNode(null, "Visibility", null)));
}
