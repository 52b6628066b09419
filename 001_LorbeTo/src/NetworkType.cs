/// <summary>
/// The kind of chain a DApp's Web3 request names, beside its network id; the request keeps it for
/// the workflow section it opens.
/// </summary>
internal enum NetworkType
{
}
