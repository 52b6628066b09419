using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The workflow that the wallet options' "create" entry opens; its result is the wallet it created.
/// </summary>
internal sealed class CreateWalletRequest : ISectionApiRequest<CreateWalletRequest, Wallet>
{
}
