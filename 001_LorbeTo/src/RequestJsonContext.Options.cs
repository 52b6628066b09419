using System;
using System.Text.Json.Serialization;

[JsonSourceGenerationOptions(IncludeFields = true, Converters = new Type[] { typeof(PayloadConverter), typeof(ResponseConverter) })]
internal sealed partial class RequestJsonContext : JsonSerializerContext
{
}
