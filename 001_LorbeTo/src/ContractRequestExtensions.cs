/// <summary>
/// The asset type a transfer query names a contract asset by (BalanceHandler's token amounts).
/// </summary>
internal static class ContractRequestExtensions
{
    extension(ContractRequest asset)
    {
        /// <summary>The asset's type id as the wallet API takes it: its contract (asset) id.</summary>
        public string AssetTypeRaw => asset.GetContractAddress();
    }
}
