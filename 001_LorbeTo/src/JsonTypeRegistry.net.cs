using System.Text.Json;

internal sealed partial class JsonTypeRegistry
{
    /// <summary>GetDefault under the name the balance job handler calls it.</summary>
    public static JsonTypeRegistry Get() => DefaultInstance;

    /// <summary>Options under the name the balance job handler reads them.</summary>
    public JsonSerializerOptions SerializerOptions => _options;
}
