namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Sections are ordered by descending priority.
/// </summary>
public interface IHasSectionPriority
{
    int Priority { get; }
}
