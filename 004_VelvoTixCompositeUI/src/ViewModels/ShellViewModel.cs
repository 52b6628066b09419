using System.ComponentModel;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Enums;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.CompositeUI.ViewModels
{
    /// <summary>
    /// Shell view model whose sections are built by an observable-collection pipeline. The handlers
    /// passed to the constructor become header and footer items, and those that configure the shell
    /// can adjust the pipeline before and after the standard steps. The pipeline attaches each
    /// section to this shell and detaches it on removal. It also keeps Layout set to the first
    /// layout section. Lifecycle states are reported to the view-model manager on creation,
    /// disposal and finalization.
    /// </summary>
    public class ShellViewModel : CompositeSectionBase, IShell, ICompositeMetadataOwner
    {
        /// <summary>
        /// Properties whose change refreshes an item in the composite stage, before composite
        /// sections are flattened.
        /// </summary>
        public static readonly string[] ObservablePropertiesComposite =
        {
            "Visibility", "Sections", "Flatten", "CompositeSectionVisibility", "Priority"
        };

        /// <summary>
        /// Properties whose change refreshes an item in the later visibility and priority stage.
        /// </summary>
        public static readonly string[] ObservableProperties = { "Visibility", "Priority" };

        private static readonly PropertyChangedEventArgs LayoutArgs = new(nameof(Layout));
        private readonly object? _handlers;

        private ICompositeMetadataContext? _metadata;
        private IShellLayoutSection _layout;

        public ShellViewModel(ItemOrIReadOnlyList<ISection> handlers, IReadOnlyMetadataContext? metadata = null)
        {
            // The handlers are kept as a raw value and rebuilt with FromRawValue wherever they are
            // needed.
            _handlers = handlers.GetRawValue();
            IDordelixService<IViewModelManager>.Instance.OnLifecycleChanged(this, ViewModelLifecycleState.Created, metadata);
        }

        public IShellLayoutSection Layout
        {
            get => _layout;
            private set
            {
                if (Equals(value, _layout))
                    return;
                _layout = value;
                OnPropertyChanged(LayoutArgs);
            }
        }

        protected override bool RaisePendingNotifications => true;

        /// <summary>
        /// Hands out a reference to the field, so the composite metadata is stored directly in
        /// _metadata.
        /// </summary>
        ref ICompositeMetadataContext? ICompositeMetadataOwner.MetadataRaw => ref _metadata;

        protected override void OnDispose(bool disposing)
        {
            // On the finalizer path only Finalized is reported; handlers are not disposed here.
            if (!disposing)
            {
                IDordelixService<IViewModelManager>.Instance.OnLifecycleChanged(this, ViewModelLifecycleState.Finalized, null);
                base.OnDispose(false);
                return;
            }

            // Disposing is reported before the base cleanup and Disposed only after every handler
            // has been disposed.
            IDordelixService<IViewModelManager>.Instance.OnLifecycleChanged(this, ViewModelLifecycleState.Disposing, null);
            base.OnDispose(true);
            foreach (var handler in ItemOrIReadOnlyList.FromRawValue<ISection>(_handlers))
                handler.Dispose();
            IDordelixService<IViewModelManager>.Instance.OnLifecycleChanged(this, ViewModelLifecycleState.Disposed, null);
        }

        protected override ObservableCollectionConfiguration<object, UnitRef> InitializeSections(ObservableCollectionConfiguration<object, UnitRef> configuration)
        {
            var handlers = ItemOrIReadOnlyList.FromRawValue<object>(_handlers);
            if (!handlers.IsEmpty)
            {
                // Handlers are added as header and footer items, and each configuration handler
                // may replace the configuration before the standard steps are chained on.
                configuration = configuration.WithHeadersFooters(handlers);
                foreach (var handler in handlers)
                {
                    if (handler is IShellConfigurationHandler h)
                        configuration = h.OnConfiguring(configuration);
                }
            }

            configuration = configuration
                .AutoRefreshOnPropertyChangedSection(ObservablePropertiesComposite)
                .GetComponent<ITrackerCollectionDecorator<object, object>>(out var tracker)
                .WithSectionPriority()
                .WithSectionVisibilityFilter(true)
                .FlattenCompositeSection(true)
                .WithState(tracker, (o, t) => Optional.Get(o, !t.ContainsKey(o)))
                .AutoRefreshOnPropertyChangedSection(ObservableProperties)
                .For<IHasReadOnlyVisibility>()
                .WithState(tracker, (o, t) =>
                {
                    // Items that cannot be unwrapped to IHasReadOnlyVisibility, or that are
                    // already tracked, yield no value. Hidden ones are then filtered out before
                    // priority ordering.
                    var section = o.TryUnwrap<IHasReadOnlyVisibility>();
                    return Optional.Get(section, section != null && !t.ContainsKey(o));
                })
                .Where((o, _) => !o.Visibility.IsHidden())
                .WithSectionPriority()
                .For<ISection>(o => Optional.Get(o as ISection))
                .WithState(this)
                .TrackItems(OnSectionAdded, OnSectionRemoved, SectionReferenceEqualityComparer.Instance)
                .ForWrapper<IShellLayoutSection>()
                .FirstOrDefault((_, info, shell) => shell.Layout = info.Item)
                .For<object>();

            // Configuration handlers get a second pass after the standard steps. They run in the
            // same order as the first pass.
            if (!handlers.IsEmpty)
            {
                foreach (var handler in handlers)
                {
                    if (handler is IShellConfigurationHandler h)
                        configuration = h.OnConfigured(configuration);
                }
            }

            return configuration;
        }

        private static void OnSectionAdded(ISection section, ShellViewModel state)
        {
            section.Attach(state);
        }

        private static void OnSectionRemoved(ISection section, ShellViewModel state)
        {
            section.Detach(state);
        }
    }
}
