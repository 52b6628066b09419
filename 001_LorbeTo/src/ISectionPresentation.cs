/// <summary>
/// A section request that may be suppressed: a suppressed one opens no section.
/// </summary>
internal interface ISectionPresentation
{
    bool IsSuppressed => false;
}
