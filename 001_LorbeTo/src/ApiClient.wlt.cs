using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>HasModeAsync under the name ApiHandlerDecorator calls it.</summary>
    public static ValueTask<bool> ffv(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        HasModeAsync(wallet, mode, metadata, cancellationToken);
}
