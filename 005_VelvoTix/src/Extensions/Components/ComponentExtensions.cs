namespace VelvoTix.Extensions.Components;

/// <summary>
/// The component extensions live in DordelixExtensions (VelvoTix.Extensions); this class keeps the
/// namespace that files of the first commit import.
/// </summary>
public static class ComponentExtensions
{
}
