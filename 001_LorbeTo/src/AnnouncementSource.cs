/// <summary>
/// Where an announcement comes from.
/// </summary>
internal enum AnnouncementSource
{
    /// <summary>From the app's remote configuration.</summary>
    Remote
}
