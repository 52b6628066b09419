using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks a wallet for the item its first loaded handler holds.
/// </summary>
internal sealed class ItemRequest : IApiRequestBase<Wallet, ItemRequest, ValueTask<ItemResult?>>, IApiRequestBase<BalanceService, ItemRequest, ValueTask<ResultItem>>
{
    public static readonly ItemRequest Instance = new();

    private ItemRequest()
    {
    }

    /// <summary>
    /// Asks the API service for the result item of an address (ApplicationExtensions.GetItem).
    /// </summary>
    public ItemRequest(Address target) => Target = target;

    public Address? Target { get; }
}
