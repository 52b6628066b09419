/// <summary>
/// What an IResultCreator makes from a resource it is handed.
/// </summary>
internal sealed class ResolveResult
{
}
