/// <summary>
/// A message for a wallet to sign (the payload of an ApiRequest3&lt;ApiResponse4&gt;) and how it is
/// turned into what the key signs. The handlers read the message as Data or Message and its type
/// as MessageType or Encoding: one member under two names each.
/// </summary>
internal sealed class ApiContext3
{
    public ApiContext3(ReadOnlyMemory<byte> message, ApiMessageType messageType)
    {
        Message = message;
        MessageType = messageType;
    }

    public ReadOnlyMemory<byte> Message { get; }

    public ReadOnlyMemory<byte> Data => Message;

    public ApiMessageType MessageType { get; }

    public ApiMessageType Encoding => MessageType;
}
