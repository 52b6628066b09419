using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using LorbeTo.Extensions;
using LorbeTo.Localization;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

#pragma warning disable

// The view binding factories that RegisterViewBindings names and no other piece holds, written
// as the generated pieces write theirs: one method a binding, reading the view's data context.
// "$Rel(RecyclerView).As(View).DataContext(IShell)" is the shell of the list that holds the row:
// the data context of the nearest RecyclerView above the row's view.
internal sealed partial class RewardsViewBindings
{
    /// <summary>
    /// The object whose factories RegisterViewBindings hands to the binding generator: the
    /// class's shared instance.
    /// </summary>
    private static RewardsViewBindings ViewBindingFactories => Instance;

    /// <summary>
    /// The data context, as T, of the nearest view above the target (through the views' "Parent"
    /// member) whose type or a base type has the name typeName; null while there is none. The
    /// target's data context is passed so that a path through it is read again each time the list
    /// hands the row another item.
    /// </summary>
    private static T? RelativeDataContext<T>(View view, string typeName, object? dataContext) where T : class
    {
        for (var parent = GetParent(view); parent != null; parent = GetParent(parent))
        {
            for (var type = parent.GetType(); type != null; type = type.BaseType)
            {
                if (type.Name == typeName)
                    return parent.DataContext() as T;
            }
        }

        return null;
    }

    private static View? GetParent(View view) =>
        IDordelixService<IReflectionManager>.Optional?.TryGetMember(view.GetType(), MemberType.Accessor, MemberFlags.InstanceAll, "Parent") is IAccessorMemberInfo parent
            ? parent.GetValue(view) as View
            : null;

    private static ICompositeCommand? SelectCommandOf(IShellAware? shell) => shell == null ? null : shell.SelectCommand();

    private static ICompositeCommand? RemoveCommandOf(IShellAware? shell) => shell == null ? null : shell.RemoveCommand();

    private static ISelectorSection? SelectorSectionOf(IShellAware? shell) => shell == null ? null : shell.SelectorSection();

    private static bool IsSelected(ISelectorSection? section, object? item) => section != null && item != null && section.IsSelected(item);

    /// <summary>
    /// "ObservableMethod('IsSelected')": the section with its selection followed. Its observer tells
    /// its Section again each time the section's selection changes, so a path through it is read
    /// again; a missing section has an observer with none.
    /// </summary>
    private static SelectionObserver ObserveSelection(ISelectorSection? section) =>
        section == null ? SelectionObserver.None : SelectionObservers.GetValue(section, static s => new SelectionObserver(s));

    private static readonly ConditionalWeakTable<ISelectorSection, SelectionObserver> SelectionObservers = new();

    private sealed class SelectionObserver : INotifyPropertyChanged
    {
        public static readonly SelectionObserver None = new(null);

        public SelectionObserver(ISelectorSection? section)
        {
            Section = section;
            if (section != null)
                section.IsSelectedChanged += (_, _) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Section)));
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        public ISelectorSection? Section { get; }
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAddressTitleText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<ListItemViewModel>(), static m => m.DataContext.AddressTitle, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCollectibleIconAction(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static v => v).ToAction(Bind.DataContext<ListItemViewModel>(), static m => m.DataContext.Icon, static (v, icon) => IconBinder.SetIcon(v, icon, null, true),
            static context => context.Weak(true), true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCollectibleTypeText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<ListItemViewModel>(), static m => m.DataContext.Type, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCollectibleHasActionsVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(Bind.DataContext<ListItemViewModel>(), static m => m.DataContext.HasActions, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCollectibleAddressNameText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<ListItemViewModel>(), static m => m.DataContext.AddressName, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCollectibleAddressText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<ListItemViewModel>(), static m => m.DataContext.Address, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCollectibleExpandedVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(Bind.DataContext<ListItemViewModel>(), static m => m.DataContext.IsExpanded, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFeeExpandedVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(Bind.DataContext<ListItemModel>(), static m => m.DataContext.IsExpanded, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFeeTitleText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<ListItemModel>(), static m => m.DataContext.FeeTitle, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFeeRefundVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(Bind.DataContext<ListItemModel>(), static m => m.DataContext.IsFeeRefundEmpty, static isEmpty => !isEmpty,
            static context => context.Weak(true).Optional(), true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindRemoveFilterClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => RemoveCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFilterNameText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<IHasLocalizedName>(), static m => m.DataContext.Name, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCoinBalanceSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAddressCoinSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAddressCoinSelectedVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(view, static v => ObserveSelection(SelectorSectionOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext()))).Section, Bind.DataContext<AddressCoinBalance>(),
            static m => m.DataContext, static (section, item) => section != null && ActionCache.Instance.IsSectionSelected158(section, item), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindDerivationSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindDerivationSelectedVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(view, static v => ObserveSelection(SelectorSectionOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext()))).Section, Bind.DataContext<ItemContext>(),
            static m => m.DataContext, static (section, item) => section != null && ActionCache.Instance.IsSectionSelectedAlt165(section, item), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAddressHeaderSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAddressImportSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAddressImportRemoveClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => RemoveCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAddressImportRemoveVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(view, static v => BindingMacrosMethodExtensions.CanExecute(RemoveCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext()))),
            view, static v => BindingMacrosMethodExtensions.IsExecuting(RemoveCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext()))), static (canExecute, isExecuting) => canExecute | isExecuting,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAddressImportSelectedVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(view, static v => ObserveSelection(SelectorSectionOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext()))).Section, Bind.DataContext<ItemViewModel4>(),
            static m => m.DataContext, static (section, item) => IsSelected(section, item), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindNetworkSelectorSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindNetworkSelectorSubtitleText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<FlagValue>(), static m => m.DataContext.Subtitle, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindNetworkSelectorSubtitleVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(Bind.DataContext<FlagValue>(), static m => m.DataContext.Subtitle, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindNetworkSelectorSelectedVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(view, static v => ObserveSelection(SelectorSectionOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext()))).Section, Bind.DataContext<FlagValue>(),
            static m => m.DataContext, static (section, item) => IsSelected(section, item), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindBeamAssetSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOverlayRequestTitleText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<ItemViewModel2>(), static m => m.DataContext.Title, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOverlayRequestDescriptionVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(Bind.DataContext<ItemViewModel2>(), static m => m.DataContext.HasDescription, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOverlayRequestDescriptionText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<ItemViewModel2>(), static m => m.DataContext.Description, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCoinGroupSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAssetEditorSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAssetEditorRemoveClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => RemoveCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, static (binding, v, source, canExecute, metadata) => IconBinder.SetVisible(v, canExecute),
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAssetEditorSelectedVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(view, static v => ObserveSelection(SelectorSectionOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext()))).Section, Bind.DataContext<object>(),
            static m => m.DataContext, static (section, item) => IsSelected(section, item), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAssetGridSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAssetSearchSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAssetSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindProjectSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCommonItemSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCommonItemSelectedVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(view, static v => ObserveSelection(SelectorSectionOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext()))).Section, Bind.DataContext<CardItemViewModel>(),
            static m => m.DataContext, static (section, item) => IsSelected(section, item), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTopToolbarItems(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.ItemsSource(m)).To(Bind.DataContext<global::VelvoTix.CompositeUI.ViewModels.ShellViewModel>(), static m => (m.DataContext.Layout as MainLayoutSection).TopToolbar.Items, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindRefreshing(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Refreshing(m)).To(Bind.DataContext<global::VelvoTix.CompositeUI.ViewModels.ShellViewModel>(), static m => (m.DataContext.Layout as MainLayoutSection).IsRefreshing, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindLayoutSections(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.ItemsSource(m)).To(Bind.DataContext<global::VelvoTix.CompositeUI.ViewModels.ShellViewModel>(), static m => (m.DataContext.Layout as MainLayoutSection).Sections, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFullScreenContent(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Content(m)).To(Bind.DataContext<global::VelvoTix.CompositeUI.ViewModels.ShellViewModel>(), static m => (m.DataContext.Layout as MainLayoutSection).FullScreenSection.GetContent(true),
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindBottomToolbarItems(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.ItemsSource(m)).To(Bind.DataContext<global::VelvoTix.CompositeUI.ViewModels.ShellViewModel>(), static m => (m.DataContext.Layout as MainLayoutSection).BottomToolbar.Items, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindBookmarkSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindBookmarkUrlText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<ConfigValue>(), static m => m.DataContext.Url, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindBookmarkRemoveClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => RemoveCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAllocationNameText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<StakingAllocationInfo>(), static m => m.DataContext.Name, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAllocationValueText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<StakingAllocationInfo>(), static m => m.DataContext.Value, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindChangeIconTint(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => RewardPercentHelper.GetImageTint(m)).To(Bind.DataContext<AllocationStatsViewModel>(), static m => m.DataContext.IsPositiveReward.GetChangeColor(), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTotalRewardsRateColor(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => RewardPercentHelper.GetTextColor(m)).To(Bind.DataContext<AllocationStatsViewModel>(), static m => m.DataContext.IsPositiveReward.GetChangeColor(), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStakingInfoSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindLastRewardsColor(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => RewardPercentHelper.GetTextColor(m)).To(Bind.DataContext<DataItemType>(), static m => m.DataContext.IsPositiveReward.GetChangeColor(), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindChangeIconTint2(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => RewardPercentHelper.GetImageTint(m)).To(Bind.DataContext<DataItemType>(), static m => m.DataContext.IsPositiveReward.GetChangeColor(), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOfferInfoSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindPoolSelectorSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindLastRewardsColor2(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => RewardPercentHelper.GetTextColor(m)).To(Bind.DataContext<StakeViewModel>(), static m => m.DataContext.IsPositive.GetChangeColor(), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindValidatorSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindRateColor(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => RewardPercentHelper.GetTextColor(m)).To(Bind.DataContext<BestOfferViewModel>(), static m => m.DataContext.IsPositiveRate.GetChangeColor(), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWithdrawInfoSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFeeInfoSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFuelTankSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIconNetworkIcon(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static v => v).ToAction(Bind.DataContext<IconNetworkSection>(), static m => m.DataContext.Icon, static (v, icon) => IconBinder.SetIcon(v, icon, null, false),
            static context => context.Weak(true), true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIconNetworkNetworkIcon(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static v => v).ToAction(Bind.DataContext<IconNetworkSection>(), static m => m.DataContext.NetworkIcon, static (v, icon) => IconBinder.SetIcon(v, icon, null, false),
            static context => context.Weak(true), true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIntroAnimatedTitle(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<AvatarViewModel>();
        return view.Bind(static v => v).ToAction(dataContext, static m => (LocalizedString?)m.DataContext.Title, dataContext, static m => (LocalizedString?)m.DataContext.Title2,
            static (v, title, title2) => ActionCache.Instance.ViewLocalizedText(v, title.GetValueOrDefault(), title2.GetValueOrDefault()), static context => context.Weak(true), true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIntroDescriptionText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<AvatarViewModel>(), static m => m.DataContext.Description, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFullScreenContent2(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Content(m)).To(Bind.DataContext<global::VelvoTix.CompositeUI.ViewModels.ShellViewModel>(), static m => (m.DataContext.Layout as MainLayoutSection).FullScreenSection.GetContent(false),
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindManageAddressRemoveClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => RemoveCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding WordRemoveClickBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => RelativeDataContext<WordListViewModel>(v, "RecyclerView", v.DataContext()).RemoveWordCommand,
            BindingParameterValue.DataContext, null, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding WordSelectClickBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => RelativeDataContext<WordListViewModel>(v, "RecyclerView", v.DataContext()).SelectWordCommand,
            BindingParameterValue.DataContext, null, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding SelectedAddressClickBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindRefreshing2(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Refreshing(m)).To(Bind.DataContext<global::VelvoTix.CompositeUI.ViewModels.ShellViewModel>(), static m => (m.DataContext.Layout as MainLayoutSection).IsRefreshing, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTabSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTabSelectedBackground(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static v => v).ToAction(view, static v => ObserveSelection(SelectorSectionOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext()))).Section, Bind.DataContext<object>(), static m => m.DataContext,
            static (v, section, item) => IconBinder.SetFlag(v, IsSelected(section, item)), static context => context.Weak(true), true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTabSelectedTextColor(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static v => v).ToAction(view, static v => ObserveSelection(SelectorSectionOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext()))).Section, Bind.DataContext<object>(), static m => m.DataContext,
            static (v, section, item) => IconBinder.SetState(v, IsSelected(section, item)), static context => context.Weak(true), true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateMigrationCoinSelectClickBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTitleOrErrorVisibilityBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(Bind.DataContext<IValidatable>(),
            static m => ActionCache.Instance.LocalizedNotNullOrFlag(m.DataContext.Title, m.DataContext.GetError("Value") != null), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTitleVisibilityBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(Bind.DataContext<IValidatable>(), static m => m.DataContext.Title, ActionCache.Instance.LocalizedNotEmpty,
            static context => context.Weak(true), true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTitleOrErrorVisibilityBinding2(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(Bind.DataContext<IValidatable>(),
            static m => ActionCache.Instance.LocalizedNotNullOrFlagB(m.DataContext.Title, m.DataContext.GetError("Value") != null), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStringInputPrefix(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => RewardPercentHelper.GetPrefixTextValue(m)).To(Bind.DataContext<IValidatedValue>(), static m => (m.DataContext as StringInputSection).Prefix, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStringInputSuffix(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => RewardPercentHelper.ReadSuffixText(m)).To(Bind.DataContext<IValidatedValue>(), static m => (m.DataContext as StringInputSection).Suffix, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStringInputEndIcon(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static v => v).ToAction(Bind.DataContext<IValidatedValue>(), static m => (m.DataContext as StringInputSection).EndIcon, static (v, icon) => IconBinder.SetMemberValue(v, icon),
            static context => context.Weak(true), true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStringInputEndIconClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("EndIconClick").ToCommand(Bind.DataContext<IValidatedValue>(), static m => (m.DataContext as StringInputSection).EndIconCommand, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStringInputFlags(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static v => v).ToAction(Bind.DataContext<IValidatedValue>(), static m => m.DataContext.Flags, static (v, flags) => IconBinder.SetFlags(v, flags),
            static context => context.Weak(true), true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStringInputEnabled(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => m.Enabled).To(Bind.DataContext<IValidatedValue>(), static m => (m.DataContext as StringInputSection).IsEnabled, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStringInputReadOnly(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => RewardPercentHelper.ReadIsReadOnly(m)).To(Bind.DataContext<IValidatedValue>(), static m => (m.DataContext as StringInputSection).IsReadOnly, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStringInputActionButtonClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(Bind.DataContext<IValidatedValue>(), static m => (m.DataContext as StringInputSection).ActionButtonCommand, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStringInputActionButtonTitle(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<IValidatedValue>(), static m => (m.DataContext as StringInputSection).ActionButtonTitle, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStringInputActionButtonVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(Bind.DataContext<IValidatedValue>(), static m => (m.DataContext as StringInputSection).IsActionButtonAvailable, static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStringInputHideStroke(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static v => v).ToAction(Bind.DataContext<IValidatedValue>(), static m => m.DataContext.HideStroke, static (v, hide) => IconBinder.HideStroke(v, hide),
            static context => context.Weak(true), true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindMediatorSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindContactSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindContactSelectedVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(view, static v => ObserveSelection(SelectorSectionOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext()))).Section, Bind.DataContext<AccountViewModel>(),
            static m => m.DataContext, static (section, item) => IsSelected(section, item), static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindMessageSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindMessageRemoveClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => RemoveCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWalletSelectorSelectClick(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.BindEvent("Click").ToCommand(view, static v => SelectCommandOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext())), BindingParameterValue.DataContext, null,
            static context => context.Weak(true)).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWalletSelectorSelectedVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        return view.Bind(static m => ViewBaseBindableMembers.Visible(m)).To(view, static v => ObserveSelection(SelectorSectionOf(RelativeDataContext<IShell>(v, "RecyclerView", v.DataContext()))).Section, Bind.DataContext<WalletSection>(),
            static m => m.DataContext, static (section, item) => IsSelected(section, item), static context => context.Weak(true)).Binding;
    }
}
