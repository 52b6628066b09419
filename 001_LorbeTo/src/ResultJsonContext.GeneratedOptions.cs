#pragma warning disable

using global::System;
using global::System.CodeDom.Compiler;
using global::System.Collections.Generic;
using global::System.Collections.Immutable;
using global::System.Globalization;
using global::System.Linq;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Metadata;

[JsonSourceGenerationOptions(
    IgnoreReadOnlyProperties = true,
    IncludeFields = true,
    NumberHandling = JsonNumberHandling.AllowReadingFromString
)]
[JsonSerializable(typeof(Dictionary<string, string>))]
internal sealed partial class ResultJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
}
