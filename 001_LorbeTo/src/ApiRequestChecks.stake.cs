using VelvoTix.Metadata.Interfaces;

internal static partial class ApiRequestChecks
{
    /// <summary>
    /// The address the text stands for on the network (ResolveAddressAsync), for callers that read
    /// it as an address the API sent; text that is no address of the network throws.
    /// </summary>
    public static async ValueTask<Address> GetAddressAsync(ApiContext context, Network2 network, string address, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        await ResolveAddressAsync(context, network, address, metadata, cancellationToken).ConfigureAwait(false) ??
        throw new FormatException($"'{address}' is no address of {network.Id}.");
}
