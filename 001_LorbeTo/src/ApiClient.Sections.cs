using LorbeTo.Localization;
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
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

    /// <summary>
    /// Opens a link: the section request the application's link handlers make of it, opened on the
    /// application; a link no handler knows opens nothing.
    /// </summary>
    public static async Task OpenLinkAsync(IDordelixApplication application, string url, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var request = await TryParseRequestAsync(application, url.AsMemory(), default, metadata, cancellationToken).ConfigureAwait(false);
        if (request != null)
            await request.OpenAsync(application, metadata, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>OpenLinkAsync (opens a link) under the name the sign-in calls it.</summary>
    public static Task NavigateAsync(VelvoTix.App.Interfaces.IDordelixApplication application, string url, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        OpenLinkAsync(application, url, metadata, cancellationToken);

    /// <summary>Whether the server approves opening the token migration section (CheckSectionAvailableRequest on the application).</summary>
    public static ValueTask<bool?> CheckSectionAvailableAsync(IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, CheckSectionAvailableRequest, ValueTask<bool?>>(CheckSectionAvailableRequest.Instance, metadata, cancellationToken);

    public static ValueTask<bool> PublishAsync(ApiCallContext context, ApiStatus2 flags, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.Invoke<ApiCallContext, PublishRequest, ValueTask<bool>>(new PublishRequest(flags), metadata, cancellationToken);

    /// <summary>
    /// Runs the items' commands one after another, without waiting; a failure goes to the
    /// application's unhandled exceptions and stops the rest.
    /// </summary>
    public static void ExecuteCommands(IDordelixApplication application, ItemOrIReadOnlyCollection<CommandItem> items, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _ = RunCommandsAsync(application, items, metadata, cancellationToken);

    private static async Task RunCommandsAsync(IDordelixApplication application, ItemOrIReadOnlyCollection<CommandItem> items, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        try
        {
            foreach (var item in items)
                await item.Command.ExecuteAsync(item.Parameter, metadata, cancellationToken).ConfigureAwait(false);
        }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
        }
        catch (Exception e)
        {
            application.OnUnhandledException(e, UnhandledExceptionType.System, null, metadata);
        }
    }
}
