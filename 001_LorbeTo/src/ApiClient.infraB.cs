using VelvoTix.App.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>Asks the user to confirm migrating coinCount coins (MigrationConfirmationRequest on the application); null when nothing asks.</summary>
    public static ValueTask<bool?> ShowMigrationConfirmationAsync(IDordelixApplication application, int coinCount, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, MigrationConfirmationRequest, ValueTask<bool?>>(new MigrationConfirmationRequest(coinCount), metadata, cancellationToken);
}
