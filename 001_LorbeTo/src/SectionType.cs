/// <summary>
/// The kind of an item in a list of sections: an asset, a project, or a section shown full screen.
/// </summary>
internal enum SectionType
{
    Asset,
    Project,
    FullScreen
}
