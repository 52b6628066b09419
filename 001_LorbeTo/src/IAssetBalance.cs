/// <summary>
/// An asset whose balance is split between the outputs and inputs of its holders.
/// </summary>
internal interface IAssetBalance
{
}
