using System.Collections.Generic;
using System.Text.Json.Serialization;

[JsonSourceGenerationOptions(IncludeFields = true, NumberHandling = JsonNumberHandling.AllowReadingFromString, IgnoreReadOnlyProperties = true)]
[JsonSerializable(typeof(Dictionary<string, string>))]
partial class ResultJsonContext : JsonSerializerContext
{
}
