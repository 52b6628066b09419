/// <summary>
/// A fiat currency that amounts can be shown in.
/// </summary>
internal interface CurrencyBase : ApiItemKey
{
}
