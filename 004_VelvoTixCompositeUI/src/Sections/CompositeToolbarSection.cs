/*
 * Builds a toolbar section from a shared observable collection of sections. Items are kept only if
 * their IToolbarItem type matches the requested ToolbarType and they pass the visibility filter.
 * Among IPrimaryToolbar wrappers, one is taken, selected by IsPrimary. The result is split into
 * two bound views: toolbar menu items go to _menuItems, and everything else becomes Items. The
 * first IHasToolbarMenu in Items receives _menuItems through AttachedMenuItems. Dispose releases
 * both bound collections.
 */
using System;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.ViewModels;

namespace VelvoTix.CompositeUI.Sections
{
    public sealed class CompositeToolbarSection : BindableModelBase, ISection
    {
        private readonly IReadOnlyObservableCollection<IToolbarMenuItem> _menuItems;
        private bool _hasItems;
        public CompositeToolbarSection(IReadOnlyObservableCollection<object> sections, ToolbarType type, bool isReversed = false,
            Func<ObservableCollectionConfiguration<object, UnitRef>, ObservableCollectionConfiguration<object, UnitRef>>? config = null)
        {
            Should.NotBeNull(sections, nameof(sections));
            Should.NotBeNull(type, nameof(type));
            // The toolbar type is passed as pipeline state, and the filter compares each item's
            // unwrapped ToolbarType against that state value t.
            var toolbars = sections
                .Configure()
                .WithState(type)
                .Where((v, t) => v.TryUnwrap<IToolbarItem>()?.ToolbarType == t)
                .WithSectionVisibilityFilter()
                .ForWrapper<IPrimaryToolbar>()
                .Take(1, (v, _) => v.IsPrimary)
                .UnwrapSections<IPrimaryToolbar, ToolbarType>()
                .Bind(false, isReversed);

            // Menu items are bound into their own writable collection, which the pipeline below
            // hands to the current menu host.
            _menuItems = toolbars.Configure().OfType<IToolbarMenuItem>().Bind(isReadOnly: false);

            // The Any step writes into HasItems through the section passed as state, so HasItems
            // follows whether any non-menu item is present.
            var result = toolbars.Configure()
                .WithState(this)
                .Where((o, _) => o is not IToolbarMenuItem)
                .Any((_, hasItems, s) => s.HasItems = hasItems, null, 0)
                .For<IHasToolbarMenu>(null)
                .FirstOrDefault((_, v, s) =>
                {
                    // When the first IHasToolbarMenu changes, the old host is cleared before the
                    // new host receives _menuItems, so only the current host refers to them.
                    if (v.HasOldItem)
                        v.OldItem.AttachedMenuItems = null;
                    if (v.HasItem)
                        v.Item.AttachedMenuItems = s._menuItems;
                }, null, 0)
                .Where((m, _) => !m.IsHidden)
                .NoState()
                .For<object>(null);

            // config can extend or replace the configured pipeline before it is bound into Items.
            if (config != null)
                result = config(result);
            Items = result.Bind();
        }

        public bool HasItems
        {
            get => _hasItems;
            private set
            {
                // Raising the notification only on an actual change keeps repeated pipeline
                // updates with the same value silent.
                if (value == _hasItems)
                    return;
                _hasItems = value;
                OnPropertyChanged(CompositeUIExtensions.HasItemsArgs);
            }
        }

        public IReadOnlyObservableCollection<object> Items { get; }

        public void Dispose()
        {
            _menuItems.Dispose();
            Items.Dispose();
        }
    }
}
