internal static partial class ApiRequestChecks
{
    private static readonly HttpClient NodeClient = new();

    /// <summary>
    /// The HTTP client that sends an address's requests to its network's nodes (BytesEncodeHandler);
    /// each request names its node, so one client serves every network.
    /// </summary>
    public static HttpClient GetClient(Address address) => NodeClient;
}
