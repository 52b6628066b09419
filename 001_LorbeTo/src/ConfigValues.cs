using System.Text.Json.Serialization;

/// <summary>
/// A list of values of the remote configuration.
/// </summary>
internal sealed class ConfigValues<T>
{
    [JsonConstructor]
    public ConfigValues(T[] items) => Items = items;

    public T[] Items { get; }
}
