/// <summary>
/// Options of the source a request reads.
/// </summary>
internal sealed class SourceOptions
{
}
