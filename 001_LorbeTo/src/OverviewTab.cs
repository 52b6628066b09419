/// <summary>
/// The tabs of the overview section a link can open.
/// </summary>
internal enum OverviewTab
{
    Collectibles
}
