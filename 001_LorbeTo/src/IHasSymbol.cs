/// <summary>
/// An item shown with a symbol.
/// </summary>
internal interface IHasSymbol
{
    string Symbol { get; }
}
