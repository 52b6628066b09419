using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The GraphQL call the claim handlers describe: the handler names the endpoint (a GraphQL address
/// such as &lt;base&gt;/graphql/beam), the query, its variables with their JSON metadata and the
/// metadata of the answer. The body goes out as {"query": …, "variables": …} through the API
/// service's HTTP components (ApiRequest5). A GraphQL answer carries the aliased field under
/// "data" ({"data": {"result": …}, "errors": […]}); it is read as the handlers' answer types read
/// the wallet API ({"result": {"data": …}, "errors": […]}).
/// </summary>
internal static class GraphQlCall
{
    public static async ValueTask<TResult> InvokeAsync<TVariables, TResponse, TResult>(ApiOwner owner, string uri, string query, TVariables variables,
        JsonTypeInfo<JsonContainer<TVariables>> variablesType, JsonTypeInfo<TResponse> responseType, EnumFlags<ApiFlags> flags, Func<TResponse, ValueTask<TResult>> read,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var container = JsonSerializer.SerializeToNode(new JsonContainer<TVariables>(variables), variablesType)!.AsObject();
        var variablesNode = container["params"];
        container.Remove("params");
        var content = new JsonObject { ["query"] = query, ["variables"] = variablesNode }.ToJsonString();
        // As ApiCall's calls, each waits for the version check (ydb).
        using var response = await owner.TryInvoke(new ApiRequest5(uri, RequestMethod.Post, content, flags | ApiFlags.ydb), metadata, cancellationToken).ConfigureAwait(false);
        var answer = JsonNode.Parse(response.Body)!.AsObject();
        var data = answer["data"] as JsonObject;
        var result = data?["result"];
        data?.Remove("result");
        var errors = answer["errors"];
        answer.Remove("errors");
        // An answer without data (a refused call) reads as a result without data.
        var walletAnswer = new JsonObject { ["result"] = new JsonObject { ["data"] = result }, ["errors"] = errors };
        return await read(walletAnswer.Deserialize(responseType)!).ConfigureAwait(false);
    }
}
