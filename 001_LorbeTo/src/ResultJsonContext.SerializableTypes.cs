using System.Collections.Generic;
using System.Text.Json.Serialization;

[JsonSerializable(typeof(Dictionary<string, string>))]
[JsonSerializable(typeof(Payload<HttpCertificateComponent.AovPayload[]>))]
[JsonSerializable(typeof(Payload<ApiSyncComponent.BwjPayload>), TypeInfoPropertyName = "ResultNodeTypeInfo")]
[JsonSerializable(typeof(Payload<ApiSyncComponent.BxqPayload>), TypeInfoPropertyName = "ResultItemTypeInfo")]
[JsonSerializable(typeof(Payload<ApiSyncComponent.BxoPayload>), TypeInfoPropertyName = "ResultLeafTypeInfo")]
[JsonSerializable(typeof(Payload<ApiSyncComponent.BwnPayload>), TypeInfoPropertyName = "ResultLinkTypeInfo")]
[JsonSerializable(typeof(Payload<ApiSyncComponent.Branch>), TypeInfoPropertyName = "ResultBranchTypeInfo")]
[JsonSourceGenerationOptions(IncludeFields = true, IgnoreReadOnlyProperties = true, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
internal sealed partial class ResultJsonContext : JsonSerializerContext;
