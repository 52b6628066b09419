/*
 * Wraps a view model as a section that is never shown. The isHidden flag picks whether Visibility
 * reports Hidden or Invisible.
 */
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Sections
{
    public sealed class InvisibleSection : SectionWrapperBase, IInvisibleSection
    {
        private readonly bool _isHidden;

        public InvisibleSection(object viewModel, bool isHidden = false) : base(viewModel)
        {
            _isHidden = isHidden;
        }

        public SectionVisibility Visibility => _isHidden ? SectionVisibility.Hidden : SectionVisibility.Invisible;
    }
}
