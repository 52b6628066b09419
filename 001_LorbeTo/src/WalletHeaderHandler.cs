/*
 * Stamps outgoing API requests with wallet identification headers and answers user-agent requests.
 * The user agent and UTC offset are each computed on first use and cached in fields, so later
 * calls reuse them; the user agent and the platform header both come from GetPlatform. Header
 * setting is skipped for requests flagged IgnoreHeaders, and this handler never produces a
 * response itself.
 */
using System.Globalization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class WalletHeaderHandler : IApiHandlerComponent<ApiOwner, ApiRequest5, ValueTask<ApiResponse>>, IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>,
    IApiProviderComponent, IComponent, ISupportRequestComponent<ApiOwner>, IComponent<ApiOwner>, ISupportApiHandlerComponent<ApiOwner, ApiRequest5>,
    IApiHandlerComponent<ApiOwner, UserAgentRequest, string>, ISupportApiHandlerComponent<ApiOwner, UserAgentRequest>, IHasPriority
{
    #region Fields

    private string? _userAgent;
    private string? _utcOffset;

    #endregion

    #region Properties

    public int Priority => 100;

    #endregion

    #region Methods

    public string TryInvoke(UserAgentRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Built once as LorbeTo/version (platform), for example "LorbeTo/2.1 (android)" for
        // version 2.1 on Android; each call then returns a new string copied from the cached one.
        return new string((_userAgent ??= $"LorbeTo/{IDordelixService<IDordelixApplication>.Instance.AppVersion(null)} ({GetPlatform()})").AsSpan());
    }

    public async ValueTask<ApiResponse?> TryInvoke(ApiRequest5 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Flags.HasFlag(ApiFlags.IgnoreHeaders))
        {
            return null;
        }

        var appVersion = IDordelixService<IDordelixApplication>.Instance.AppVersion(null);
        var platform = GetPlatform();
        request.SetHeader("X-Wallet-Version", appVersion);
        request.SetHeader("X-Wallet-Platform", platform);
        // The offset is computed on the first request and reused afterwards, even if the device's
        // offset later changes.
        request.SetHeader("X-Wallet-UTC-Offset", _utcOffset ??= GetUtcOffset());
        var language = ApplicationHelper.GetCurrentLanguage(IDordelixService<IDordelixApplication>.Instance);
        request.SetHeader("Accept-Language", language.GetCode());
        request.SetHeader("User-Agent", ApiClient.GetUserAgent(owner, metadata, cancellationToken));
        // A fresh id of 32 hex digits without hyphens for each request.
        request.SetHeader("X-Selnerex-Trace-Id", Guid.NewGuid().ToString("N"));
        request.SetHeader("X-Wallet-OS-Version", IDordelixService<IDordelixApplication>.Instance.DeviceVersion(null));

        var walletId = await ApiClient.GetWalletIdAsync(IDordelixService<IDordelixApplication>.Instance, false, metadata, cancellationToken).ConfigureAwait(false);
        // A null or empty id sends the request without X-Wallet-Id rather than with an empty
        // header.
        if (!string.IsNullOrEmpty(walletId))
        {
            request.SetHeader("X-Wallet-Id", walletId);
        }

        return null;
    }

    private static string GetPlatform()
    {
        // Any platform type without the Android flag is reported as ios.
        if (!IDordelixService<IDordelixApplication>.Instance.PlatformType(null).HasFlag(PlatformType.Android))
        {
            return "ios";
        }

        return "android";
    }

    private static string GetUtcOffset()
    {
        var now = DateTime.Now;
        // Local time minus UTC in seconds, written with the invariant culture: UTC+2 gives "7200"
        // and UTC-5 gives "-18000".
        return (now - now.ToUniversalTime()).TotalSeconds.ToString(CultureInfo.InvariantCulture);
    }

    #endregion
}
