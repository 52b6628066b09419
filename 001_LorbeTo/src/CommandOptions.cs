/// <summary>
/// Options a command request is built with.
/// </summary>
internal sealed class CommandOptions
{
}
