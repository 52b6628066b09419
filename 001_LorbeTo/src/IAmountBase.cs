/// <summary>
/// The base of the models that carry an amount to approve.
/// </summary>
internal interface IAmountBase
{
}
