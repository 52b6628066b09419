namespace VelvoTix.Attributes;

/// <summary>
/// Keeps the namespace that generated binding files of the first commit import; the framework's
/// attributes that they use live in VelvoTix.Bindings.Attributes and VelvoTix.Api.Attributes.
/// </summary>
internal static class AttributesNamespace
{
}
