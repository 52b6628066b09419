/// <summary>
/// What an alert or prompt does to the popups already shown.
/// </summary>
internal enum PopupPresenterSuppression
{
    None = 0,
    Hide = 1,
    All = 2
}
