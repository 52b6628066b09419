/// <summary>
/// A snapshot the balance service reads.
/// </summary>
internal sealed class SnapshotResult
{
}
