/// <summary>
/// The configuration value the application gives back; a DApp bookmark shows its name and url.
/// </summary>
internal sealed class ConfigValue
{
    public string? Name { get; init; }

    public string? Url { get; init; }
}
