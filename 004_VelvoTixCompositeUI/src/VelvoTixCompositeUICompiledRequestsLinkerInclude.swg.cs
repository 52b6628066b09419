using System.CodeDom.Compiler;

namespace VelvoTix.CompositeUI;

public static class VelvoTixCompositeUICompiledRequestsLinkerInclude
{
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static void Include()
    {
    }
}
