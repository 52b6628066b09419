using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A keystore file the user gave (JsonApiRequest): the keys it holds, opened with its password.
/// </summary>
internal interface KeystoreBase
{
    /// <summary>The keys of the file, opened with the password (scope); null when it does not open them.</summary>
    ValueTask<ResolvedItem?> ResolveItemsAsync(Disposable<ApiHandle> scope, IReadOnlyMetadataContext? metadata, CancellationToken token);
}
