/// <summary>
/// The configuration value the application gives back.
/// </summary>
internal sealed class ConfigValue
{
}
