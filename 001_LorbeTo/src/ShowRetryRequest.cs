using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Shows a message with a retry button; answers true when the user chose to retry.
/// </summary>
internal sealed class ShowRetryRequest : IApiRequestBase<IDordelixApplication, ShowRetryRequest, ValueTask<bool?>>
{
    public ShowRetryRequest(LocalizedString title, LocalizedString message, LocalizedString retryText)
    {
        Title = title;
        Message = message;
        RetryText = retryText;
    }

    public LocalizedString Title { get; }

    public LocalizedString Message { get; }

    public LocalizedString RetryText { get; }
}
