/// <summary>
/// A public key: its bytes, and (as IKeyOwner) where its key comes from.
/// </summary>
internal interface ApiResult3 : IKeyOwner
{
    ReadOnlyMemory<byte> GetBytes();
}
