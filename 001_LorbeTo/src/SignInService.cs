using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A plain stand-in for the sign-in service (the OIDC server at login.auth-provider.example), which
/// can't be had here. AuthApiHandler's interactive sign-in opens the service's sign-in page as a link
/// on the application (ApiClient.NavigateAsync); this stand-in answers that page as not signed in:
/// opening it fails, so the call that asked for the sign-in fails, and later calls go out without a
/// token. Other links are left to the other handlers.
/// </summary>
internal sealed class SignInService : IApiHandlerComponent<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest?>>
{
    private const string Host = "login.auth-provider.example";

    public ValueTask<ISectionApiRequest?> TryInvoke(ApiRequest2 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!Uri.TryCreate(request.GetUrl().ToString(), UriKind.Absolute, out var uri) || !uri.Host.Equals(Host, StringComparison.OrdinalIgnoreCase))
            return default;
        return ValueTask.FromException<ISectionApiRequest?>(new UnauthorizedAccessException($"Not signed in: the sign-in service ({Host}) is not available."));
    }
}
