using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Shows an alert with a title and a message; answers true once it was closed.
/// </summary>
internal sealed class ShowAlertRequest : IApiRequestBase<IDordelixApplication, ShowAlertRequest, ValueTask<bool?>>
{
    public ShowAlertRequest(LocalizedString title, LocalizedString message, PopupPresenterSuppression suppression, bool isCancelable, Icon2? icon)
    {
        Title = title;
        Message = message;
        Suppression = suppression;
        IsCancelable = isCancelable;
        Icon = icon;
    }

    public LocalizedString Title { get; }

    public LocalizedString Message { get; }

    public PopupPresenterSuppression Suppression { get; }

    public bool IsCancelable { get; }

    public Icon2? Icon { get; }
}
