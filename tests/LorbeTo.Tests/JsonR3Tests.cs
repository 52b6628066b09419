// The app names its request flags ApiFlags and RequestFlag (001_LorbeTo/src/RequestFlag.cs); the alias
// there is the app's own, so the tests name it again.
global using ApiFlags = RequestFlag;
using System.Text.Json;
using Xunit;

public class JsonR3Tests
{
    [Fact]
    public void RequestContextWritesOnlyQueryAndVariables()
    {
        // Fcda.Gen.cs: Query "q" with empty variables becomes {"query":"q","variables":{}}; HasBody
        // and the HttpRequestData members never appear in the body.
        var request = new GraphQlRequest<ApiVersionComponent.QueryVariables>("q", new ApiVersionComponent.QueryVariables());

        Assert.Equal("{\"query\":\"q\",\"variables\":{}}", JsonSerializer.Serialize(request, RequestJsonContext.Default.QueryVariablesRequestTypeInfo));
    }

    [Fact]
    public void ResultContextReadsAnAnswerIntoItsResultType()
    {
        var answer = JsonSerializer.Deserialize("{\"data\":{\"result\":[{},{}]},\"errors\":[{\"message\":\"late\"}]}",
            ResultJsonContext.Default.AovResultTypeInfo);

        Assert.NotNull(answer);
        Assert.Equal(2, answer!.Data.Result.Length);
        Assert.Equal("late", Assert.Single(answer.Errors).Message);
    }

    [Fact]
    public void ResultContextReadsAQuotedAmount()
    {
        // contextOptions: AllowReadingFromString, so {"result":"12.50"} reads as 12.50; the amount
        // is written back unquoted with its scale.
        var payload = ResultJsonContext.Default.DecimalTypeInfo;
        var read = JsonSerializer.Deserialize("{\"result\":\"12.50\"}", payload);

        Assert.Equal(12.50m, read!.Result);
        Assert.Equal("{\"result\":12.50}", JsonSerializer.Serialize(read, payload));
    }

    [Fact]
    public void ConvertersOfTheRequestContextRefuseMalformedBodies()
    {
        var options = RequestJsonContext.Default.Options;

        var noResult = Assert.Throws<JsonException>(() => JsonSerializer.Deserialize("{\"value\":1}", options.GetTypeInfo(typeof(Payload<decimal>))));
        Assert.Contains("\"result\"", noResult.Message);
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize("[]", options.GetTypeInfo(typeof(ApiResponse<Payload<decimal>>))));
        Assert.Equal(5m, ((Payload<decimal>)JsonSerializer.Deserialize("{\"other\":[1],\"result\":5}", options.GetTypeInfo(typeof(Payload<decimal>)))!).Result);
    }
}
