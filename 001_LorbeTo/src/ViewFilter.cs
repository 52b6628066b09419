/// <summary>
/// Which bytes of a key node a view holds.
/// </summary>
internal enum ViewFilter
{
    PrivateKey,
    ChainCode
}
