using System.Text.Json;
using Xunit;

public class JsonR3Tests
{
    [Fact]
    public void ResultContextReadsAQuotedAmountIntoItsPayload()
    {
        // contextOptions: AllowReadingFromString, so {"result":"12.50"} reads as 12.50.
        var payload = JsonSerializer.Deserialize("{\"result\":\"12.50\"}", typeof(Payload<decimal>), ResultJsonContext.Default) as Payload<decimal>;

        Assert.NotNull(payload);
        Assert.Equal(12.50m, payload!.Result);
        Assert.Equal("{\"result\":12.50}", JsonSerializer.Serialize(payload, typeof(Payload<decimal>), ResultJsonContext.Default));
    }

    [Fact]
    public void RequestContextWritesOnlyQueryAndVariables()
    {
        // Fcda.Gen.cs: Query "q" with empty variables becomes {"query":"q","variables":{}}; HasBody
        // and the HttpRequestData members never appear in the body.
        var request = new GraphQlRequest<ApiVersionComponent.QueryVariables>("q", new ApiVersionComponent.QueryVariables());

        Assert.Equal("{\"query\":\"q\",\"variables\":{}}", JsonSerializer.Serialize(request, RequestJsonContext.Default.QueryVariablesRequestTypeInfo));
        Assert.Equal("{\"query\":\"q\",\"variables\":{}}",
            JsonSerializer.Serialize(new GraphQlRequest<ApiPayloadComponent.OperationInput>("q", new ApiPayloadComponent.OperationInput()), RequestJsonContext.Default.OperationPayloadRequestTypeInfo));
    }
}
