/// <summary>
/// The key of a resource a fetch request asks for.
/// </summary>
internal sealed class ResourceKey
{
}
