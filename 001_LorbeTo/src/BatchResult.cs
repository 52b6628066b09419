/// <summary>
/// The result of a batch the balance service executes.
/// </summary>
internal sealed class BatchResult
{
}
