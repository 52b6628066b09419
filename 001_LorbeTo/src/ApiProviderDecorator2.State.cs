using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The StateRequest half of ApiProviderDecorator2. The app's StateRequest asks for the state of an
/// address, which the shared handle does not know: the decorator leaves the request to other
/// components.
/// </summary>
internal sealed partial class ApiProviderDecorator2
{
    public ValueTask<bool?> TryInvoke(StateRequest request, ApiCallContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => default;
}
