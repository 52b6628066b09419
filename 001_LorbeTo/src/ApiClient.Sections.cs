using LorbeTo.Localization;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    public static Task ShowSnackbarAsync(IDordelixApplication application, LocalizedString text, Icon2 icon, ClaimOptions options, bool autoHide,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ShowSnackbarRequest, Task?>(new ShowSnackbarRequest(text, icon, options, autoHide), metadata, cancellationToken) ?? Task.CompletedTask;

    public static ValueTask<bool> PublishAsync(ApiCallContext context, ApiStatus2 flags, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.Invoke<ApiCallContext, PublishRequest, ValueTask<bool>>(new PublishRequest(flags), metadata, cancellationToken);
}
