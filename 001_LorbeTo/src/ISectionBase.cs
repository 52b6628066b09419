/// <summary>
/// Marks a request that opens a section page of its own.
/// </summary>
internal interface ISectionBase
{
}
