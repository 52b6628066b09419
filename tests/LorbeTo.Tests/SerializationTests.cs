using System.Text.Json;
using Google.Protobuf;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The app's protobuf messages, and the JSON contexts that write its request bodies and read its
/// answers.
/// </summary>
public sealed class SerializationTests
{
    [Fact]
    public void PrivateKeyMessageIsWrittenAndReadBack()
    {
        var message = new PrivateKeyMessage("key-1", "Savings");

        var bytes = message.ToByteArray();
        var read = PrivateKeyMessage.Parser.ParseFrom(bytes);

        // Field 1 (alias) comes first, tag (1 << 3) | 2; field 2 (the key id) follows.
        Assert.Equal(new byte[] { 10, 7 }, bytes[..2]);
        Assert.Equal(message, read);
        Assert.Equal("key-1", ((AddressInfo)read).Id);
        Assert.Equal("Savings", ((AddressInfo)read).Name);
        Assert.Equal("{ \"alias\": \"Savings\", \"privateKeyId\": \"key-1\" }", read.ToString());
    }

    [Fact]
    public void PrivateKeyMessageKeepsFieldsItDoesNotKnow()
    {
        // alias "a", private_key_id "k", then field 3 (varint 5), which the message does not declare.
        var bytes = new byte[] { 10, 1, (byte)'a', 18, 1, (byte)'k', 24, 5 };

        var read = PrivateKeyMessage.Parser.ParseFrom(bytes);

        Assert.Equal("k", read.PrivateKeyId);
        Assert.Equal(bytes, read.ToByteArray());
        Assert.NotEqual(new PrivateKeyMessage("k", "a"), read);
    }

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
