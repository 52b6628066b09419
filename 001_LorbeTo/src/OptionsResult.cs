/// <summary>
/// The signing options the balance service gives back.
/// </summary>
internal sealed class OptionsResult
{
}
