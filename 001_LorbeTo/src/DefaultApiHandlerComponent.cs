/*
 * Declares the shared handler for wallet cached-item, condition and value requests with priority
 * 100; the private constructor leaves Instance as the only object.
 */
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed partial class DefaultApiHandlerComponent : IApiHandlerComponent<Wallet, CachedItemsRequest, ValueTask<PooledReadOnlyList<ApiCachedItem>>>,
    ISupportApiHandlerComponent<Wallet, CachedItemsRequest>, IApiHandlerComponent<Wallet, ConditionRequest, ValueTask<bool?>>, ISupportApiHandlerComponent<Wallet, ConditionRequest>,
    IApiHandlerComponent<Wallet, ValueRequest, ValueTask<bool?>>, ISupportApiHandlerComponent<Wallet, ValueRequest>, IHasPriority
{
    public static readonly DefaultApiHandlerComponent Instance = new();

    private DefaultApiHandlerComponent()
    {
    }

    public int Priority => 100;
}
