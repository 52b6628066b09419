/// <summary>
/// Fetches rewards for a list of addresses from the API and turns the reply into cumulative and
/// daily series. TryInvoke first checks the network through GetRequestStatus, then builds the query
/// and its type info with CreateRewardsQuery. It then gives ApiCall.InvokeAsync a callback to
/// GetRewardsAsync, which loads the coin and converts the response. The handler keeps no state
/// between calls.
/// </summary>
internal sealed class RewardsHandler : VelvoTix.Api.Interfaces.IApiHandlerComponent<ApiOwner>, VelvoTix.Api.Interfaces.IApiProviderComponent<ApiOwner>, VelvoTix.Api.Interfaces.IApiProviderComponent, VelvoTix.Components.Interfaces.IComponent, VelvoTix.Components.Interfaces.ISupportRequestComponent<ApiOwner>, VelvoTix.Components.Interfaces.IComponent<ApiOwner>,
    VelvoTix.Api.Interfaces.IApiHandlerComponent<ApiOwner, AddressListRequest4, System.Threading.Tasks.ValueTask<RewardsSummary>>, VelvoTix.Api.Interfaces.ISupportApiHandlerComponent<ApiOwner, AddressListRequest4>
{
    public RewardsHandler()
    {
    }

    /// <summary>
    /// Asks the wallet API for the rewards of the request's addresses over its time frame; a
    /// request on neither substrate network gets no status, no call and no summary.
    /// </summary>
    public System.Threading.Tasks.ValueTask<RewardsSummary> TryInvoke(AddressListRequest4 request, ApiOwner owner, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        string? path = null;
        if (GetRequestStatus(request, ref path) == null)
            return default;
        // Flags start empty and are passed by ref to CreateRewardsQuery, which leaves them as they
        // are. The out value named id is the path string that method sets.
        var flags = default(VelvoTix.Enums.EnumFlags<ApiFlags>);
        var body = CreateRewardsQuery(request, out var id, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, id, body, requestTypeInfo, responseTypeInfo, flags,
            response => GetRewardsAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public async System.Threading.Tasks.ValueTask<RewardsSummary> GetRewardsAsync(ApiOwner request, AddressListRequest4 context, ApiResponse3<ApiResult4<RewardsHandler.RewardsResponse>> response, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        // The coin comes from the request's network, and its decimals scale every amount converted
        // below.
        Coin coin = await ApiRequestChecks.GetCoinAsync(VelvoTix.Common.Interfaces.IDordelixService<ApiContext>.Instance, context.Network.GetCoinId(), metadata, cancellationToken).ConfigureAwait(false);
        // Passes null to GetResult and reads Data without a check, so a response without data
        // makes the conversions below throw.
        RewardsResponse details = response.GetResult(null).Data;
        return new RewardsSummary(CreateCumulativeAmounts(coin, details), CreateDailyAmounts(coin, details));
    }

    public RewardsHandler.RewardsQuery CreateRewardsQuery(AddressListRequest4 context, out string path, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<JsonContainer<RewardsHandler.RewardsQuery>> requestTypeInfo, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse3<ApiResult4<RewardsHandler.RewardsResponse>>> responseTypeInfo, ref VelvoTix.Enums.EnumFlags<ApiFlags> flags)
    {
        path = "fd15e32f-d45a-43b5-9ffc-dea314b40b04";
        requestTypeInfo = JsonContexts.GetDefault().RewardsQueryContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().RewardsResponse;
        // Sends each address's Value in list order, with the request's label as the time frame.
        return new(VelvoTix.Extensions.DordelixExtensions.ToArray<Address, string>(context.GetAddresses(), x => x.Value), context.GetLabel());
    }

    public ApiStatus? GetRequestStatus(AddressListRequest4 context, ref string? path)
    {
        // Only the main and test networks pass, and both get the same status. Any other network
        // returns null, which stops TryInvoke before a call is made.
        if (!ApiRequestChecks.IsMainNetwork(context.Network) && !ApiRequestChecks.IsTestNetwork(context.Network))
            return null;
        return ApiStatus.bjuf;
    }

    private static RewardsAmounts CreateCumulativeAmounts(Coin data, RewardsResponse details)
    {
        // Builds two parallel arrays where index i holds the timestamp and the float amount of
        // entry i, so three entries give two arrays of length 3. An empty array gives empty
        // series, but the total is still converted.
        long[] field = new long[details.CumulativeRewards.Length];
        float[] field2 = new float[details.CumulativeRewards.Length];
        for (int index = 0; index < details.CumulativeRewards.Length; index++)
        {
            field[index] = details.CumulativeRewards[index].Timestamp;
            field2[index] = ValueConverter.ToFloat(details.CumulativeRewards[index].Value, data.GetDecimals(), true, true, true);
        }

        return new(data, ValueConverter.ToBigDecimal(details.TotalCumulativeRewards, data.GetDecimals(), true, true, true), field, field2);
    }

    /// <summary>
    /// Same steps as the cumulative case, over the daily entries and the daily total.
    /// </summary>
    private static RewardsAmounts CreateDailyAmounts(Coin data, RewardsResponse details)
    {
        long[] field = new long[details.DailyRewards.Length];
        float[] field2 = new float[details.DailyRewards.Length];
        for (int index = 0; index < details.DailyRewards.Length; index++)
        {
            field[index] = details.DailyRewards[index].Timestamp;
            field2[index] = ValueConverter.ToFloat(details.DailyRewards[index].Value, data.GetDecimals(), true, true, true);
        }

        return new(data, ValueConverter.ToBigDecimal(details.TotalDailyRewards, data.GetDecimals(), true, true, true), field, field2);
    }

    /// <summary>
    /// Serialized request body. Its properties are get-only, so their values are fixed by the JSON
    /// constructor.
    /// </summary>
    public sealed class RewardsQuery
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public RewardsQuery(string[] addresses, string timeFrame)
        {
            Addresses = addresses;
            TimeFrame = timeFrame;
        }

        public string[] Addresses { get; }

        public string TimeFrame { get; }
    }

    /// <summary>
    /// Deserialized reply, with amounts given as strings. Both rewards arrays must be non-null,
    /// since the converters read their Length.
    /// </summary>
    public sealed class RewardsResponse
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public RewardsResponse(RewardEntry[] cumulativeRewards, string totalCumulativeRewards, RewardEntry[] dailyRewards, string totalDailyRewards)
        {
            CumulativeRewards = cumulativeRewards;
            TotalCumulativeRewards = totalCumulativeRewards;
            DailyRewards = dailyRewards;
            TotalDailyRewards = totalDailyRewards;
        }

        public RewardEntry[] CumulativeRewards { get; }

        public string TotalCumulativeRewards { get; }

        public RewardEntry[] DailyRewards { get; }

        public string TotalDailyRewards { get; }
    }
}
