/// <summary>
/// The app's visual theme that sections are drawn in: light or dark, with its colour values.
/// </summary>
internal interface SectionOwner
{
    bool IsDark();
}
