/// <summary>
/// An asset that is a contract of its network, at an address.
/// </summary>
internal interface IContractAsset
{
    string GetContractAddress();
}
