/// <summary>
/// The options a request is executed with; payloads derive from it.
/// </summary>
internal abstract class ExecutionOptions
{
}
