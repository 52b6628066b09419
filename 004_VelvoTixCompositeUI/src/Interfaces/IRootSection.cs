namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Marks a section that serves the shell itself (handlers, watchers) rather than content.
/// </summary>
public interface IRootSection : ISection
{
}
