/// <summary>
/// The position of a record whose time is set or which is released (SetTimeRequest, ReleaseRequest).
/// </summary>
internal sealed class RecordCursor
{
}
