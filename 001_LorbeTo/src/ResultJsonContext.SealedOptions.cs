using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

[JsonSourceGenerationOptions(IncludeFields = true, NumberHandling = JsonNumberHandling.AllowReadingFromString, IgnoreReadOnlyProperties = true)]
[JsonSerializable(typeof(Dictionary<string, string>))]
internal sealed partial class ResultJsonContext : System.Text.Json.Serialization.JsonSerializerContext
{
}
