/// <summary>
/// The answer of an entity request.
/// </summary>
internal sealed class EntityResult
{
}
