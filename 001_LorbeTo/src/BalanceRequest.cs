using VelvoTix.Api.Interfaces;

/// <summary>
/// A signature (Key: r, s and the recovery id, 65 bytes) and the message it signs (Data); the
/// data service answers it with the public key that made the signature (ecRecover).
/// </summary>
internal sealed class BalanceRequest : ApiRequestBase2, IApiRequestBase<ApiContext, BalanceRequest, ValueTask<ApiResult3>>
{
    public BalanceRequest(ReadOnlyMemory<byte> key, ReadOnlyMemory<byte> data)
    {
        Key = key;
        Data = data;
    }

    public ReadOnlyMemory<byte> Key { get; }

    public ReadOnlyMemory<byte> Data { get; }
}
