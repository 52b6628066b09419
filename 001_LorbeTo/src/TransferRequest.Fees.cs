/// <summary>
/// The API service answers a transfer with its fees per coin (BalanceHandler).
/// </summary>
internal sealed partial class TransferRequest : VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, TransferRequest, ValueTask<VelvoTix.Collections.PooledReadOnlyList<FeeBalance>>>
{
}
