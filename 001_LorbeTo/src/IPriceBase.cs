/// <summary>
/// The base of the priced models.
/// </summary>
internal interface IPriceBase
{
}
