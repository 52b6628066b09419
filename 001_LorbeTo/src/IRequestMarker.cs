/// <summary>
/// Marks a section request that opens in a popup; it may say the popup takes the full width.
/// </summary>
internal interface IRequestMarker
{
    bool IsPopup() => true;

    bool IsFullWidth() => false;

    /// <summary>
    /// The popup's placement settings, when the request has any.
    /// </summary>
    SectionSettings? bkyb => null;
}
