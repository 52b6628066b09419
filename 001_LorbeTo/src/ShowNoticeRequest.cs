using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the application to show a short notice (a message with an icon, of a kind); null when
/// nothing presents notices.
/// </summary>
internal sealed class ShowNoticeRequest : IApiRequestBase<IDordelixApplication, ShowNoticeRequest, ValueTask<bool?>>
{
    public ShowNoticeRequest(LocalizedString message, Icon2 icon, ClaimOptions kind, bool isCancelable)
    {
        Message = message;
        Icon = icon;
        Kind = kind;
        IsCancelable = isCancelable;
    }

    public LocalizedString Message { get; }

    public Icon2 Icon { get; }

    public ClaimOptions Kind { get; }

    public bool IsCancelable { get; }
}
