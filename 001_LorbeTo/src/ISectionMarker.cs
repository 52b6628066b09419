/// <summary>
/// Marks a popup section request that drops down from its anchor.
/// </summary>
internal interface ISectionMarker
{
    bool __n3a808b2a55ebd7e61ab518f0() => true;
}
