/// <summary>
/// An app theme that owns the look of the sections (AppTheme is one): dark or light.
/// </summary>
internal interface SectionOwner
{
    bool IsDark();
}
