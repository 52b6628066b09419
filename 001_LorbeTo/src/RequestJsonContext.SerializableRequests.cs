using System.Text.Json.Serialization;

[JsonSerializable(typeof(GraphQlRequest<ApiPayloadComponent.OperationInput>))]
[JsonSerializable(typeof(GraphQlRequest<ApiFeatureFlagComponent.FlagVariables>))]
[JsonSerializable(typeof(GraphQlRequest<ApiDiagnosticsComponent.RequestVariables>))]
internal sealed partial class RequestJsonContext : JsonSerializerContext
{
}
