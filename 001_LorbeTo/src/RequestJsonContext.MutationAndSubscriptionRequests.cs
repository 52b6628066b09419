using System.Text.Json.Serialization;

[JsonSerializable(typeof(GraphQlRequest<ApiCompressionComponent.PayloadBody>))]
[JsonSerializable(typeof(GraphQlRequest<ApiSerializationComponent.MutationVariables>), TypeInfoPropertyName = "MutationRequestTypeInfo2")]
[JsonSerializable(typeof(GraphQlRequest<ApiProxyComponent.QueryVariables>), TypeInfoPropertyName = "SubscriptionRequestTypeInfo")]
internal sealed partial class RequestJsonContext : JsonSerializerContext {
}
