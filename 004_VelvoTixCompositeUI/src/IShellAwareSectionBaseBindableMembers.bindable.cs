using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Bindings.Members;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI;

[UnconditionalSuppressMessage("Trimming", "IL2067")]
[UnconditionalSuppressMessage("Trimming", "IL2072")]
[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
public static class IShellAwareSectionBaseBindableMembers
{
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<IShellAwareSection, bool> IsAttachedPropertyBuilder() => new PropertyBuilder<IShellAwareSection, bool>(nameof(IShellAwareSection.IsAttached), typeof(IShellAwareSection));
}
