using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the user to confirm: a title, a message, the confirming button's text and an optional
/// cancelling one; answers true when confirmed, false when refused.
/// </summary>
internal sealed class ShowConfirmRequest : IApiRequestBase<IDordelixApplication, ShowConfirmRequest, ValueTask<bool?>>
{
    public ShowConfirmRequest(LocalizedString title, LocalizedString message, LocalizedString confirmText, PopupPresenterSuppression suppression, LocalizedString cancelText)
    {
        Title = title;
        Message = message;
        ConfirmText = confirmText;
        Suppression = suppression;
        CancelText = cancelText;
    }

    public LocalizedString Title { get; }

    public LocalizedString Message { get; }

    public LocalizedString ConfirmText { get; }

    public PopupPresenterSuppression Suppression { get; }

    public LocalizedString CancelText { get; }
}
