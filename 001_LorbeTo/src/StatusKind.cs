/// <summary>
/// The status of a row or a quote's unit (ListItemModel.Status, IQuoteKey.GetUnit()), whose icon
/// IconBinder sets on the row's view. No caller names a value yet.
/// </summary>
internal enum StatusKind
{
}
