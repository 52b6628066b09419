/// <summary>
/// One record of a batch saved by key (IBatchStore).
/// </summary>
internal sealed class BatchRecord
{
}
