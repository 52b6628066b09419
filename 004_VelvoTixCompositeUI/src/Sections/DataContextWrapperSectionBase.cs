/*
 * Abstract base that marks a SectionWrapperBase wrapping a view model as an
 * IDataContextWrapperSection, adding no members of its own.
 */
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.CompositeUI.Sections
{
    public abstract class DataContextWrapperSectionBase : SectionWrapperBase, IDataContextWrapperSection
    {
        protected DataContextWrapperSectionBase(object viewModel) : base(viewModel)
        {
        }
    }
}
