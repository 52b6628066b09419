using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Base of the sections that carry their own card layout (kind, size, margin).
/// </summary>
internal abstract class SectionBase2 : ISection
{
}
