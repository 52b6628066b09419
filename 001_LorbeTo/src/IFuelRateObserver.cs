/// <summary>
/// Who follows the fuel tank rates of a transaction (the transaction screen that shows the fee
/// options); the fee options keep it for the section they belong to.
/// </summary>
internal interface IFuelRateObserver
{
}
