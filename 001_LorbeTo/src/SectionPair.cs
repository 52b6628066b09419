/*
 * Section made of two icons, kept in the order passed.
 */
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SectionPair : ISection
{
    public SectionPair(Icon2 first, Icon2 second)
    {
        First = first;
        Second = second;
    }

    public Icon2 First { get; }

    public Icon2 Second { get; }
}
