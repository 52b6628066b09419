using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>
    /// The section request a link or scanned payload opens, as the application's link handlers
    /// answer it (ApiRequest2); none when no handler knows it.
    /// </summary>
    public static ValueTask<ISectionApiRequest?> TryParseRequestAsync(IDordelixApplication application, ReadOnlyMemory<char> text, EnumFlags<ApiRequestFlags> flags,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest?>>(new ApiRequest2(text, metadata, flags), metadata, cancellationToken);
}
