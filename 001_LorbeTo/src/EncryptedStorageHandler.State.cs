using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The StateRequest half of EncryptedStorageHandler. The app's StateRequest asks for the state of
/// an address, which the password store does not keep: it leaves the request to other components.
/// </summary>
internal sealed partial class EncryptedStorageHandler
{
    public ValueTask<bool?> TryInvoke(StateRequest request, ApiCallContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => default;
}
