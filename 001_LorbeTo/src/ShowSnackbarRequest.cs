using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the application to show a short notice with an icon.
/// </summary>
internal sealed class ShowSnackbarRequest : IVoidAsyncApiRequest<IDordelixApplication, ShowSnackbarRequest>
{
    public ShowSnackbarRequest(LocalizedString text, Icon2 icon, ClaimOptions options, bool autoHide)
    {
        Text = text;
        Icon = icon;
        Options = options;
        AutoHide = autoHide;
    }

    public LocalizedString Text { get; }

    public Icon2 Icon { get; }

    public ClaimOptions Options { get; }

    public bool AutoHide { get; }
}
