using Google.Protobuf;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The app's protobuf messages and its JSON bodies.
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
}
