namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Marks a section whose app errors the shell's errors section does not collect.
/// </summary>
public interface ISuppressAppErrorsListenerSection : ISection
{
}
