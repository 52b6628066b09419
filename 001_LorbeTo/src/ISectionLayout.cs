/// <summary>
/// A section page that says whether the shell's toolbars are shown around it.
/// </summary>
internal interface ISectionLayout
{
    bool IncludeToolbars { get; }
}
