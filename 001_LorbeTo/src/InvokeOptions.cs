/// <summary>
/// Options a request is invoked with.
/// </summary>
internal sealed class InvokeOptions
{
}
