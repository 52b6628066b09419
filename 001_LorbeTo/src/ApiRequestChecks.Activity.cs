/// <summary>
/// The activity checks of TransactionApiHandler2: what of its activity a network's API gives, and
/// how its pages are asked. No file names how: EVM networks page by cursor, substrate networks by
/// their indexer's cursor, the others (bitcoin-like) by page number.
/// </summary>
internal static partial class ApiRequestChecks
{
    public static bool HasFeature(Network2 network, NetworkFeatures feature) => network.Features.HasFlag(feature);

    public static bool UsesCursorPaging(Network2 network) => network is ApiNetwork;

    public static bool UsesIndexer(Network2 network) => IsSubstrateNetwork(network);
}
