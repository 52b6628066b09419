/*
 * Wraps a view model as a section and records the view it is attached to. The view is held through
 * a weak reference, so View returns null after OnDetached or once the view has been collected.
 */
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.CompositeUI.Sections
{
    public class DataContextTargetAwareSection : DataContextWrapperSectionBase, IDataContextTargetAware
    {
        private IWeakReference? _view;

        public DataContextTargetAwareSection(object viewModel) : base(viewModel)
        {
        }

        public object? View => _view?.Target;

        public void OnAttached(object view, IReadOnlyMetadataContext? metadata)
        {
            _view = view.ToWeakReference();
        }

        public void OnDetached(object view, IReadOnlyMetadataContext? metadata)
        {
            _view = null;
        }
    }
}
