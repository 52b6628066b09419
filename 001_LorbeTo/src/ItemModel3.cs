/// <summary>
/// An item of the observable collection the API context lists.
/// </summary>
internal sealed class ItemModel3
{
}
