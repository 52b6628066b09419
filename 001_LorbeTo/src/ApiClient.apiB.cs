using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>
    /// The networks the wallet can add addresses on: those the key source accepts, or without
    /// one, the supported networks it has no address on yet (GetNetworksRequest on the wallet).
    /// </summary>
    public static ValueTask<PooledReadOnlyList<Network2>> GetNetworksAsync(Wallet wallet, ApiResponseSource? source, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        wallet.TryInvoke<Wallet, GetNetworksRequest, ValueTask<PooledReadOnlyList<Network2>>>(new GetNetworksRequest(source), metadata, cancellationToken);

    /// <summary>The app's networks (NetworksRequest on the API context).</summary>
    public static ValueTask<PooledReadOnlyList<Network2>> GetNetworksAsync(ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiContext, NetworksRequest, ValueTask<PooledReadOnlyList<Network2>>>(new NetworksRequest(), metadata, cancellationToken);

    /// <summary>Shows a notice; null when nothing presents notices (ShowNoticeRequest on the application).</summary>
    public static ValueTask<bool?> ShowAlertAsync(IDordelixApplication application, LocalizedString message, Icon2 icon, ClaimOptions kind, bool isCancelable,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ShowNoticeRequest, ValueTask<bool?>>(new ShowNoticeRequest(message, icon, kind, isCancelable), metadata, cancellationToken);

    /// <summary>ShowAlertAsync under the name the deep-link handler calls it.</summary>
    public static ValueTask<bool?> ShowMessageAsync(IDordelixApplication application, LocalizedString message, Icon2 icon, ClaimOptions kind, bool isCancelable,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ShowAlertAsync(application, message, icon, kind, isCancelable, metadata, cancellationToken);

    /// <summary>
    /// Whether the wallet can be answered in the mode: a handler of the wallet says so; none
    /// that knows the mode means no (CurrencyRequest on the wallet).
    /// </summary>
    public static async ValueTask<bool> HasModeAsync(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        await wallet.TryInvoke<Wallet, CurrencyRequest, ValueTask<bool?>>(new CurrencyRequest(mode), metadata, cancellationToken).ConfigureAwait(false) == true;

    /// <summary>HasModeAsync under the name the address book calls it.</summary>
    public static ValueTask<bool> EnsureModeAsync(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        HasModeAsync(wallet, mode, metadata, cancellationToken);

    /// <summary>The user agent the API service's calls are sent with (UserAgentRequest on the API service).</summary>
    public static string GetUserAgent(ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, UserAgentRequest, string>(UserAgentRequest.Instance, metadata, cancellationToken);

    /// <summary>
    /// The id the wallet API knows this installation by: the device's id (GetDeviceIdRequest on
    /// the application), which the device always has, so there is nothing to create; null when
    /// nothing gives it.
    /// </summary>
    public static async ValueTask<string?> GetWalletIdAsync(IDordelixApplication application, bool create, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        await application.TryInvoke<IDordelixApplication, GetDeviceIdRequest, ValueTask<string>>(GetDeviceIdRequest.Instance, metadata, cancellationToken).ConfigureAwait(false);
}
