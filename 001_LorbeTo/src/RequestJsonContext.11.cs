using System.Text.Json.Serialization;

[JsonSourceGenerationOptions(IncludeFields = true, Converters = new[] { typeof(PayloadConverter), typeof(ResponseConverter) })]
[JsonSerializable(typeof(GraphQlRequest<ApiCompressionComponent.PayloadBody>))]
[JsonSerializable(typeof(GraphQlRequest<ApiSerializationComponent.MutationVariables>), TypeInfoPropertyName = "MutationRequestTypeInfo2")]
[JsonSerializable(typeof(GraphQlRequest<ApiProxyComponent.QueryVariables>), TypeInfoPropertyName = "SubscriptionRequestTypeInfo")]
internal sealed partial class RequestJsonContext : JsonSerializerContext {
}
