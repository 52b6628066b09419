using VelvoTix.App.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>Whether the server approves opening the token migration section (CheckSectionAvailableRequest on the application).</summary>
    public static ValueTask<bool?> CheckSectionAvailableAsync(IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, CheckSectionAvailableRequest, ValueTask<bool?>>(CheckSectionAvailableRequest.Instance, metadata, cancellationToken);
}
