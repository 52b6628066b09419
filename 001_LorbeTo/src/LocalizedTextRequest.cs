/*
 * Bottom-sheet section request that resolves to a string. It shows a localized title, an optional
 * plain message and an optional localized description. An omitted description leaves the default
 * LocalizedString value.
 */
using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class LocalizedTextRequest : ISectionApiRequest<LocalizedTextRequest, string>, IApiRequestBase, IAsyncApiRequestBase, IBottomSheetRequest
{
    private readonly LocalizedString _title;
    private readonly LocalizedString _description;

    public LocalizedTextRequest(LocalizedString title, string? message = null, LocalizedString description = default)
    {
        _title = title;
        Message = message;
        _description = description;
    }

    public string? Message { get; }

    public bool IsBottomSheet => true;

    public LocalizedString GetTitle()
    {
        return _title;
    }

    public LocalizedString GetDescription()
    {
        return _description;
    }
}
