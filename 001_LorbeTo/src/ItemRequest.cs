using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks a wallet for the item its first loaded handler holds.
/// </summary>
internal sealed class ItemRequest : IApiRequestBase<Wallet, ItemRequest, ValueTask<ItemResult?>>
{
    public static readonly ItemRequest Instance = new();
}
