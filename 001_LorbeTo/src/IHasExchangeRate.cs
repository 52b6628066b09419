/// <summary>
/// An item with an exchange rate, when it has one.
/// </summary>
internal interface IHasExchangeRate
{
    float? GetExchangeRate();
}
