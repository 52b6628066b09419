/// <summary>
/// The batch a decorated batch request or a list request runs in.
/// </summary>
internal sealed class BatchRequest
{
}
