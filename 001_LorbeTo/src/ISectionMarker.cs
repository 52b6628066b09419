/// <summary>
/// Marks a popup section request that drops down from its anchor.
/// </summary>
internal interface ISectionMarker
{
    bool IsDropDown() => true;
}
