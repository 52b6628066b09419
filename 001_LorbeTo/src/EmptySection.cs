/*
 * Provides one shared, empty section; the private constructor keeps Instance2 the only instance.
 */
using VelvoTix.CompositeUI.Interfaces;

#pragma warning disable GERR005, GMMM009
internal sealed class EmptySection : SectionBase, ISuppressAppErrorsListenerSection
{
    public static readonly EmptySection Instance2 = new EmptySection();

    private EmptySection()
    {
    }
}
#pragma warning restore GERR005, GMMM009
