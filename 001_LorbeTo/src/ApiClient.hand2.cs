using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>GetNetworksAsync (the app's networks) under the name DiagnosticsApiHandler2 calls it.</summary>
    public static ValueTask<PooledReadOnlyList<Network2>> fjx(ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GetNetworksAsync(context, metadata, cancellationToken);
}

internal static partial class ApiClient
{
    /// <summary>fly (the alert with a title and message) under the name the sign-in calls it.</summary>
    public static ValueTask<bool?> ShowDialogAsync(VelvoTix.App.Interfaces.IDordelixApplication application, LorbeTo.Localization.LocalizedString title,
        LorbeTo.Localization.LocalizedString message, PresentationKind kind, bool isCancelable, LorbeTo.Localization.LocalizedString buttonText,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        fly(application, title, message, kind, isCancelable, buttonText, metadata, cancellationToken);

    /// <summary>fhs (opens a link) under the name the sign-in calls it.</summary>
    public static Task NavigateAsync(VelvoTix.App.Interfaces.IDordelixApplication application, string url, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        fhs(application, url, metadata, cancellationToken);
}

internal static partial class ApiClient
{
    /// <summary>GetBaseUrlAsync under the name the games catalog calls it: the address of the API it uses.</summary>
    public static ValueTask<string> fre(ApiOwner owner, ApiStatus status, string? baseUrl, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GetBaseUrlAsync(owner, status, baseUrl, metadata, cancellationToken);
}
