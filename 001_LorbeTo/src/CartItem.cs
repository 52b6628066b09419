/// <summary>
/// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write; their metadata in
/// the first commit describes none of its members.
/// </summary>
internal sealed class CartItem
{
}
