using System.Text.Json;
using VelvoTix.Extensions;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The balances job call of BalanceApiProvider: the batch (the addresses of each chain and the job
/// id, if any) goes to the balances API's address as JSON, and the answer is the job and the
/// balances of its chains. It answers the balance batches of ApiRequestDecorator on the API service.
/// </summary>
internal sealed partial class BalanceApiProvider : VelvoTix.Api.Interfaces.IApiHandlerComponent<ApiOwner, BatchApiRequest<BalanceRequest2, PooledReadOnlyList<ApiItem>>, ValueTask<bool?>>
{
    /// <summary>How long a job is followed after its first answer.</summary>
    public static TimeSpan JobTimeout => RequestTimeout;

    /// <summary>
    /// Sends the batch, which it disposes; null for an empty batch.
    /// </summary>
    public static Task<JobChains?> FetchJobAsync(ApiOwner provider, SubscriptionBatch batch, string url, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        SendJobAsync<JobChains>(provider, batch, url, metadata, cancellationToken);

    /// <summary>
    /// The job call of the balance jobs: the batch, which it disposes, goes to url as JSON and the
    /// answer is read as TJob; null for an empty batch.
    /// </summary>
    public static async Task<TJob?> SendJobAsync<TJob>(ApiOwner provider, SubscriptionBatch batch, string url, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where TJob : class
    {
        using (batch)
        {
            if (batch.IsEmpty())
                return null;

            var options = JsonTypeRegistry.GetDefault().Options;
            var content = JsonSerializer.Serialize(batch, options);
            using var response = await provider.TryInvoke(new ApiRequest5(url, RequestMethod.Post, content, default), metadata, cancellationToken).ConfigureAwait(false);
            return JsonSerializer.Deserialize<TJob>(response.Body, options);
        }
    }

    public readonly partial struct SubscriptionBatch
    {
        public bool IsEmpty() => Addresses.Count == 0;

        public void Dispose()
        {
            foreach (var item in Addresses)
                item.Addresses.Dispose();
            Addresses.Dispose();
        }
    }
}
