/*
 * Adds an Authorization header to every API request not flagged anonymous, passes the request to
 * the next component of the decorator chain, and retries after a 401 response with a forced
 * reauthorization. Token lookup goes through authorize, which lets concurrent requests share one
 * pending authorization task. authorizeAsync tries the stored access token first, then the stored
 * refresh token, and then an interactive PKCE authorization-code login in the browser. That login
 * finishes when the app-callback subscription set up in the constructor delivers the redirect URL
 * to _authCompleted. refreshOidc exchanges a code or refresh token at the token endpoint and
 * persists the tokens it receives.
 */
using System.Text.Json;
using LorbeTo.Localization;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class AuthApiHandler : IApiHandlerDecorator<ApiOwner, ApiRequest5, ValueTask<ApiResponse?>>
{
    private const string _oidcClientId = "YOUR_OIDC_CLIENT_ID";
    private const string _oidcServerId = "YOUR_OIDC_SERVER_ID";
    private const string _oidcClientRedirectUrl = "lorbeto://internal-login-callback";
    /// <summary>
    /// Storage keys under which refreshOidc persists the access and refresh tokens and
    /// authorizeAsync reads them back.
    /// </summary>
    private const string KeyOidcToken = "oak";
    private const string KeyOidcRefreshToken = "ork";

    /// <summary>
    /// Latest authorization attempt, shared by concurrent callers until its token is rejected or
    /// turns out null.
    /// </summary>
    private Task<string?>? _lastAuth;
    /// <summary>
    /// Replaced at the start of each interactive login, and completed by the callback subscription.
    /// Because it uses TrySetResult, only the first matching callback per login counts.
    /// </summary>
    private TaskCompletionSource<string?>? _authCompleted;
    private string? _codeVerifier;
    private string? _lastState;
    /// <summary>
    /// Once a refresh fails, later attempts skip straight from the stored-token check to the login
    /// dialog.
    /// </summary>
    private bool _refreshTokenExpired;

    public AuthApiHandler()
    {
        IDordelixService<IDordelixApplication>.Instance.Subscribe<CallbackArgs>((args, _, _) =>
        {
            if (args.GetUrl().StartsWith(_oidcClientRedirectUrl, StringComparison.OrdinalIgnoreCase))
                _authCompleted?.TrySetResult(args.GetUrl());
        }, 0, null);
    }

    public ApiProviderDecoratedComponents<ApiOwner, ApiRequest5, ValueTask<ApiResponse?>> Components { get; set; }
    public ApiOwner Owner { get; set; } = null!;

    public async ValueTask<ApiResponse?> TryInvoke(ApiRequest5 context, ApiOwner provider, IReadOnlyMetadataContext? state, CancellationToken cancellationToken)
    {
        if (context.Flags.HasFlag(ApiFlags.Anonymous))
            return await Components.TryInvoke(context, provider, state, cancellationToken).ConfigureAwait(false);

        string? accessToken = null;
        var force = false;
        // The first pass uses force false, so no dialog is shown. If that pass finds no token, the
        // request goes out without a header, and a 401 sets force so the next pass may prompt for
        // login.
        while (true)
        {
            accessToken = await authorize(accessToken, force).ConfigureAwait(false);
            if (!string.IsNullOrEmpty(accessToken))
            {
                // Stored and refreshed tokens already carry the "Bearer " prefix added in
                // refreshOidc.
                context.Headers.GetOrAddValueRef("Authorization") = accessToken;
            }
            else if (force)
            {
                continue;
            }

            var result = await Components.TryInvoke(context, provider, state, cancellationToken).ConfigureAwait(false);
            if (result is {HttpCode: 401})
            {
                force = true;
                // The rejected response is never returned, so it is disposed before the retry.
                result.Dispose();
                continue;
            }

            return result;
        }
    }

    private Task<string?> authorize(string? lastToken, bool force)
    {
        lock (this)
        {
            // A new attempt starts when there is no usable previous task, or when it finished with
            // the token the caller just saw rejected, or with null. Example: two requests both get
            // a 401 with token A. The first starts a new task, and the second reuses that task
            // while it runs.
            if (ShellRefreshHelper.IsNullOrFaulted(_lastAuth) || _lastAuth!.IsCompletedSuccessfully && (_lastAuth.Result == lastToken || _lastAuth.Result == null))
                _lastAuth = authorizeAsync(lastToken, force);

            return _lastAuth;
        }
    }

    private async Task<string?> authorizeAsync(string? lastToken, bool showDialog)
    {
        await IDordelixService<IDordelixApplication>.Instance.SwitchToBackgroundAsync();

        using (var tmp = await ApiClient.TryGetAsync(IDordelixService<ApiCallContext>.Instance, KeyOidcToken, null, default).ConfigureAwait(false))
        {
            if (!tmp.IsEmpty)
            {
                var accessToken = tmp.Target.ToString();
                // A stored token equal to the rejected one is skipped, so the code falls through
                // to the refresh or login path.
                if (lastToken == null || lastToken != accessToken)
                    return accessToken;
            }
        }

        // Refresh runs only after a token was rejected. A first call with nothing stored goes
        // straight to the dialog check.
        if (lastToken != null && !_refreshTokenExpired)
        {
            using (var tmp = await ApiClient.TryGetAsync(IDordelixService<ApiCallContext>.Instance, KeyOidcRefreshToken, null, default).ConfigureAwait(false))
            {
                if (!tmp.IsEmpty)
                {
                    var accessToken = await refreshOidc($"client_id={_oidcClientId}&redirect_uri={_oidcClientRedirectUrl}&grant_type=refresh_token&refresh_token={tmp.Target.ToString()}").ConfigureAwait(false);
                    _refreshTokenExpired = accessToken == null;
                    if (accessToken != null)
                        return accessToken;
                }
            }
        }

        // Without force, no login is attempted and the caller proceeds without a token.
        if (!showDialog)
            return null;

        await ApiClient.ShowDialogAsync(IDordelixService<IDordelixApplication>.Instance, I18n.AuthTitle, I18n.AuthLoginMessage, PresentationKind.Positive, false, I18n.Continue, null, default).ConfigureAwait(false);

        LocalizedString error = default;
        using var progressDialog = WaitOverlayRequest.Show(error, 600, default);

        // Created before navigating, so a callback that arrives during navigation has a target.
        _authCompleted = new TaskCompletionSource<string?>();
        _lastState = Guid.NewGuid().ToString("n");
        // The verifier is kept in a field for the code exchange, while only its S256 challenge is
        // sent in the authorize URL.
        var codeChallenge = generateCodeChallenge(64, out _codeVerifier);
        await ApiClient.NavigateAsync(IDordelixService<IDordelixApplication>.Instance, $"https://login.auth-provider.example/oauth2/{_oidcServerId}/v1/authorize?client_id={_oidcClientId}&redirect_uri={_oidcClientRedirectUrl}&response_type=code&state={_lastState}&code_challenge={codeChallenge}&code_challenge_method=S256&scope=openid profile email offline_access groups", null, default).ConfigureAwait(false);
        var response = await _authCompleted.Task.ConfigureAwait(false);
        var keyValues = response == null ? null : UrlQueryParser.ParseQuery(response);
        // A callback whose state differs from this attempt's random value is rejected.
        if (keyValues == null || !keyValues.TryGetValue("state", out var state) || state != _lastState)
            return null;

        if (keyValues.TryGetValue("error", out var error1))
        {
            // Shows the server's error description, falling back to the error code when no
            // description is present.
            await ApiClient.ShowDialogAsync(IDordelixService<IDordelixApplication>.Instance, (LocalizedString)error1, (LocalizedString)keyValues.GetValueOrDefault("error_description", error1), PresentationKind.PositiveCancel, false, I18n.TryAgain, null, CancellationToken.None).ConfigureAwait(false);
            return null;
        }

        if (keyValues.TryGetValue("code", out var code))
            return await refreshOidc($"client_id={_oidcClientId}&code_verifier={_codeVerifier}&redirect_uri={_oidcClientRedirectUrl}&grant_type=authorization_code&code={code}").ConfigureAwait(false);

        return null;
    }

    private static async Task<string?> refreshOidc(string content)
    {
        // Posts the form-encoded body. Any status other than 200 yields null, and nothing is
        // stored.
        var request = new TokenRequest2($"https://login.auth-provider.example/oauth2/{_oidcServerId}/v1/token", HttpVerbs.Post, content, (EnumFlags<ApiFlags>)ApiFlags.All);
        request.Headers.GetOrAddValueRef("Content-Type") = "application/x-www-form-urlencoded";
        using var response = await ApiInvoker.SendAsync(IDordelixService<ApiOwner>.Instance, request, null, default).ConfigureAwait(false);
        if (response is not {HttpCode: 200})
            return null;

        using var data = response.ReadAsMemory();
        using var json = JsonDocument.Parse(data.ReadOnlyMemory);

        // The id_token, not an access_token property, becomes the bearer value.
        var accessToken = UrlQueryParser.GetPropertyValue(json.RootElement, "id_token");
        var refreshToken = UrlQueryParser.GetPropertyValue(json.RootElement, "refresh_token");
        // A missing or empty id_token is returned unchanged, and nothing is persisted.
        if (string.IsNullOrEmpty(accessToken))
            return accessToken;

        accessToken = "Bearer " + accessToken;
        // If no new refresh token is returned, the previously stored one stays in place.
        if (refreshToken != null)
            await ApiClient.TrySetAsync(IDordelixService<ApiCallContext>.Instance, KeyOidcRefreshToken, (EnumFlags<AccountType>)AccountType.Persistent, Disposable.ToDisposable(new ApiHandle(refreshToken, null)), null, default).ConfigureAwait(false);
        await ApiClient.TrySetAsync(IDordelixService<ApiCallContext>.Instance, KeyOidcToken, (EnumFlags<AccountType>)AccountType.Persistent, Disposable.ToDisposable(new ApiHandle(accessToken, null)), null, default).ConfigureAwait(false);

        return accessToken;
    }
}
