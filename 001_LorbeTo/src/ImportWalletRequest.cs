using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The workflow that the wallet options' "import" entry opens; its result is the wallet it made.
/// </summary>
internal sealed class ImportWalletRequest : ISectionApiRequest<ImportWalletRequest, Wallet>
{
}
