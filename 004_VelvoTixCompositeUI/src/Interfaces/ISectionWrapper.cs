namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Section that stands for another object, its Target; a wrapper whose Target is itself ends the chain.
/// </summary>
public interface ISectionWrapper : ISection
{
}
