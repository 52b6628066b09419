// The keystore handler names JsonContexts JsonOptions: one type under two names.
global using JsonOptions = JsonContexts;

using System.Text.Json;

internal sealed partial class JsonContexts
{
    /// <summary>The options the contexts' metadata is resolved with.</summary>
    public JsonSerializerOptions SerializerOptions => _options;
}
