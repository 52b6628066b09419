/*
 * Each method takes a target object, resolves it to an Android View and wires one view member
 * (text, visibility, items source, template selector, an icon action, or an event-to-command link)
 * to a path on a typed data context through the VelvoTix binding builder. The resulting IBinding
 * is returned to the caller. Target and source expression trees are built on the first call of
 * each method and kept in fields, and most builder-setup delegates come from the static
 * ActionCache, so later calls (for example one per list row) reuse the same objects instead of
 * building new trees. The methods do not call each other and share only those cache fields, so
 * they can run in any order; the first call of a method is the one that fills its caches. Data
 * contexts are typed per method: a word list, single word items, an item view model, an address
 * selection, a section and the shell view model.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Linq.Expressions;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class RewardsViewBindings 
{
    /// <summary>
    /// Applies the item template selector to the view directly through the setter instead of
    /// building a binding, and always returns null. Callers therefore receive no IBinding for this
    /// member, and the selector is read only at the moment this method runs; a different selector
    /// takes effect only if the method is called again.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding ItemTemplateSelectorBinding(object @as) 
    {
        // A managed View is used as is; any other object is cast to IJavaObject and JavaCast to
        // View, so an object that is neither throws InvalidCastException at the explicit cast. The
        // selector is fetched from TemplateSelectors.GetItemTemplateSelector on every call, and no
        // metadata context is passed.
        global::VelvoTix.Android.Members.ViewBaseBindableMembers.SetItemTemplateSelector(@as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as), (object)global::TemplateSelectors.GetItemTemplateSelector(), (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null);
        return null;
    }

    /// <summary>
    /// Binds the view's ItemsSource (typed IEnumerable) to the word list view model's
    /// AvailableWords, an IReadOnlyObservableCollection of WordItem. No converter is passed between
    /// the collection type and the IEnumerable target.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding WordsItemsSourceBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        // Same view resolution as in the template-selector method, written in two steps: the `as`
        // result is kept when the object is already a View, and only other objects go through
        // JavaCast.
        if (!(@as is global::Android.Views.View))
        {
            // Reached only for objects that are not managed Views; a non-IJavaObject makes this
            // cast throw before any binding is built.
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // The typed data-context handle that every source lambda below dereferences through its
        // DataContext property; its type argument fixes which view model the source path is
        // compiled against.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WordListViewModel> by = global::VelvoTix.Bindings.Bind.DataContext<global::WordListViewModel>();
        // Both expression trees are stored on first use with the `field ?? (field = ...)` pattern,
        // so the target tree (view to ItemsSource) and the source tree (context to AvailableWords)
        // are built once and reused by every later call. The setup delegate is cached in
        // ActionCache.BuilderStep592, bound to WeakBindingSetup036 on the ActionCache instance,
        // and .Binding extracts the finished IBinding from the builder's result.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, global::System.Collections.IEnumerable, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WordListViewModel>, global::VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<global::WordItem>>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::System.Collections.IEnumerable>(id, bbiv ?? (bbiv = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::System.Collections.IEnumerable>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.ItemsSource(m)))), by, ContextDriCollection1068 ?? (ContextDriCollection1068 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WordListViewModel>, global::VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<global::WordItem>>>)(m => m.DataContext.AvailableWords)), global::RewardsViewBindings.ActionCache.BuilderStep592 ?? (global::RewardsViewBindings.ActionCache.BuilderStep592 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingSetup036)), (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Binds the view's Text to the word item's Prefix; both ends are string, so no converter is
    /// passed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding WordPrefixTextBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WordItem> by = global::VelvoTix.Bindings.Bind.DataContext<global::WordItem>();
        // The target tree is cached in bbix and the source tree in ContextText1070, but the setup
        // Action is allocated anew on every call rather than taken from ActionCache.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WordItem>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, bbix ?? (bbix = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, ContextText1070 ?? (ContextText1070 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WordItem>, string>>)(m => m.DataContext.Prefix)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>((global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext @do) =>
        {
            // Sets the builder's Weak option to true; this is the only setup step applied to this
            // binding.
            @do.Weak(true);
        }), (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Binds a view member exposed through RewardPercentHelper.GetSecureTextValue to the whole
    /// WordItem. The source path m =&gt; m.DataContext stops at the context itself, so the value
    /// handed over is the item object and not one of its properties, typed WordItem on both ends
    /// with no converter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding WordValueBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WordItem> by = global::VelvoTix.Bindings.Bind.DataContext<global::WordItem>();
        // The target tree is cached in bbiz, the source tree in ContextDri1072, and the setup
        // delegate in ActionCache.BuilderStep594.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, global::WordItem, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WordItem>, global::WordItem>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::WordItem>(id, bbiz ?? (bbiz = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::WordItem>>)(m => global::RewardPercentHelper.GetSecureTextValue(m)))), by, ContextDri1072 ?? (ContextDri1072 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WordItem>, global::WordItem>>)(m => m.DataContext)), global::RewardsViewBindings.ActionCache.BuilderStep594 ?? (global::RewardsViewBindings.ActionCache.BuilderStep594 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingSetup037)), (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Drives the view's Visible flag from the word item's Prefix. The To overload with five type
    /// arguments takes a Func&lt;string, bool&gt; converter that turns Prefix into the bool target,
    /// which is how a string source can feed a bool member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding WordPrefixVisibilityBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WordItem> by = global::VelvoTix.Bindings.Bind.DataContext<global::WordItem>();
        // Unlike the other visibility bindings, this one converts a string source, so its source
        // tree (ContextText1076) and target tree (ViewFlag1077) are cached separately from the
        // text binding's trees even though both read Prefix.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WordItem>, string, bool>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(id, ViewFlag1077 ?? (ViewFlag1077 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), by, ContextText1076 ?? (ContextText1076 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WordItem>, string>>)(m => m.DataContext.Prefix)), new global::System.Func<string, bool>((string @do) =>
        {
            // Value comparison with the empty string: "ab" gives true (shown), "" gives false
            // (hidden), and a null Prefix also gives true, because null != "" holds, so a missing
            // prefix does not hide the view.
            return @do != "";
        }), global::RewardsViewBindings.ActionCache.BuilderStep597 ?? (global::RewardsViewBindings.ActionCache.BuilderStep597 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingSetup040)), true, (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Instead of assigning a view property, ToAction uses the target tree v =&gt; v, so the view
    /// itself is the target, and passes the pair (view, Icon of the item view model) to
    /// ActionCache.ViewKeySetterD. That delegate is therefore where the icon reaches the view; it
    /// is cached in ViewStep109 and the setup step in BuilderStep598.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding ItemIconActionBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel2> by = global::VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel2>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel2>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(id, ViewTarget1079 ?? (ViewTarget1079 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), by, bbje ?? (bbje = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel2>, global::IconSource>>)(m => m.DataContext.Icon)), global::RewardsViewBindings.ActionCache.ViewStep109 ?? (global::RewardsViewBindings.ActionCache.ViewStep109 = new global::System.Action<global::Android.Views.View, global::IconSource>(global::RewardsViewBindings.ActionCache.Instance.ViewKeySetterD)), global::RewardsViewBindings.ActionCache.BuilderStep598 ?? (global::RewardsViewBindings.ActionCache.BuilderStep598 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingSetup041)), true, (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Binds the view's Text (string) to the item view model's Title, a LocalizedString. The source
    /// type differs from the string target, and this call passes no converter between them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding ItemTitleTextBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel2> by = global::VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel2>();
        // The target tree is cached in ViewText1081, the source tree in ContextLocalized1080, and
        // the setup in ActionCache.BuilderStep599.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel2>, global::LorbeTo.Localization.LocalizedString>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewText1081 ?? (ViewText1081 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, ContextLocalized1080 ?? (ContextLocalized1080 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel2>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.Title)), global::RewardsViewBindings.ActionCache.BuilderStep599 ?? (global::RewardsViewBindings.ActionCache.BuilderStep599 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingSetup042)), (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Same shape as the title binding but reads Description, and it builds its setup lambda inline
    /// on each call instead of using an ActionCache step.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding ItemDescriptionTextBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel2> by = global::VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel2>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel2>, global::LorbeTo.Localization.LocalizedString>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewText1083 ?? (ViewText1083 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, ContextLocalized1082 ?? (ContextLocalized1082 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel2>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.Description)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>((global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext @do) =>
        {
            // Sets the Weak option to true, the only setup step here.
            @do.Weak(true);
        }), (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Drives Visible from the item view model's HasDescription; both ends are bool, so no
    /// converter is needed, unlike the prefix visibility binding that converts a string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding ItemDescriptionVisibilityBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel2> by = global::VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel2>();
        // Trees are cached in ViewFlag1085 and ContextFlag1084; the setup comes from
        // ActionCache.BuilderStep601 (WeakBindingSetup043).
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel2>, bool>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(id, ViewFlag1085 ?? (ViewFlag1085 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), by, ContextFlag1084 ?? (ContextFlag1084 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel2>, bool>>)(m => m.DataContext.HasDescription)), global::RewardsViewBindings.ActionCache.BuilderStep601 ?? (global::RewardsViewBindings.ActionCache.BuilderStep601 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingSetup043)), (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Icon action for the address selection: the source path goes two members deep, through
    /// SelectedAddress to its Icon, and the (view, icon) pair is handed to
    /// ActionCache.ViewKeySetterE.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding SelectedAddressIconBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressSelectionViewModel> by = global::VelvoTix.Bindings.Bind.DataContext<global::AddressSelectionViewModel>();
        // The identity target tree is cached in bbjo, the source tree in ContextItem1087 and the
        // action in ViewStep110, while the setup lambda is created inline on every call.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressSelectionViewModel>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(id, bbjo ?? (bbjo = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), by, ContextItem1087 ?? (ContextItem1087 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressSelectionViewModel>, global::IconSource>>)(m => m.DataContext.SelectedAddress.Icon)), global::RewardsViewBindings.ActionCache.ViewStep110 ?? (global::RewardsViewBindings.ActionCache.ViewStep110 = new global::System.Action<global::Android.Views.View, global::IconSource>(global::RewardsViewBindings.ActionCache.Instance.ViewKeySetterE)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>((global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext @do) =>
        {
            // Sets Weak to true on the builder context.
            @do.Weak(true);
        }), true, (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Binds Text to SelectedAddress.Title, a LocalizedString reached two members down from the
    /// address selection view model.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding SelectedAddressTitleBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressSelectionViewModel> by = global::VelvoTix.Bindings.Bind.DataContext<global::AddressSelectionViewModel>();
        // Trees are cached in ViewText1090 and ContextLocalized1089; as in the item title binding,
        // no converter is passed for the LocalizedString source.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressSelectionViewModel>, global::LorbeTo.Localization.LocalizedString>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewText1090 ?? (ViewText1090 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, ContextLocalized1089 ?? (ContextLocalized1089 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressSelectionViewModel>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.SelectedAddress.Title)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>((global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext @do) =>
        {
            // Sets Weak to true, created inline rather than cached.
            @do.Weak(true);
        }), (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Binds Text to SelectedAddress.Subtitle, which is already a string, so source and target
    /// types match.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding SelectedAddressSubtitleBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressSelectionViewModel> by = global::VelvoTix.Bindings.Bind.DataContext<global::AddressSelectionViewModel>();
        // Trees are cached in ViewText1092 and ContextText1091; the setup comes from
        // ActionCache.BuilderStep605 (WeakBindingSetup045).
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressSelectionViewModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewText1092 ?? (ViewText1092 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, ContextText1091 ?? (ContextText1091 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressSelectionViewModel>, string>>)(m => m.DataContext.SelectedAddress.Subtitle)), global::RewardsViewBindings.ActionCache.BuilderStep605 ?? (global::RewardsViewBindings.ActionCache.BuilderStep605 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingSetup045)), (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Icon action for the section: the (view, Value.Icon) pair goes to ActionCache.ViewKeySetterF.
    /// It reads the same source path as ValueIconVisibilityBinding, so the icon and its visibility
    /// come from one source member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding ValueIconBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FuelTankSection> by = global::VelvoTix.Bindings.Bind.DataContext<global::FuelTankSection>();
        // The identity target tree is cached in ViewTarget1094, the source tree in ContextItem1093
        // and the action in ViewStep111.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FuelTankSection>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(id, ViewTarget1094 ?? (ViewTarget1094 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), by, ContextItem1093 ?? (ContextItem1093 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FuelTankSection>, global::IconSource>>)(m => m.DataContext.Value.Icon)), global::RewardsViewBindings.ActionCache.ViewStep111 ?? (global::RewardsViewBindings.ActionCache.ViewStep111 = new global::System.Action<global::Android.Views.View, global::IconSource>(global::RewardsViewBindings.ActionCache.Instance.ViewKeySetterF)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>((global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext @do) =>
        {
            // Optional(true) is called on the value returned by Weak(true), so both options are
            // set in one chain; this is the only inline setup in this class that calls Optional.
            @do.Weak(true).Optional(true);
        }), true, (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Drives Visible from the section's Value.Icon through the converter ActionCache.IsKeyPresent,
    /// a Func&lt;IconSource, bool&gt; cached in ValueFunc054, so the converter decides visibility
    /// from the icon value itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding ValueIconVisibilityBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FuelTankSection> by = global::VelvoTix.Bindings.Bind.DataContext<global::FuelTankSection>();
        // The source tree ContextItem1095 repeats the Value.Icon path of ValueIconBinding but is
        // cached in its own field; the setup comes from ActionCache.BuilderStep607, bound to
        // OptionalWeakBinding.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FuelTankSection>, global::IconSource, bool>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(id, ViewFlag1096 ?? (ViewFlag1096 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), by, ContextItem1095 ?? (ContextItem1095 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FuelTankSection>, global::IconSource>>)(m => m.DataContext.Value.Icon)), global::RewardsViewBindings.ActionCache.ValueFunc054 ?? (global::RewardsViewBindings.ActionCache.ValueFunc054 = new global::System.Func<global::IconSource, bool>(global::RewardsViewBindings.ActionCache.Instance.IsKeyPresent)), global::RewardsViewBindings.ActionCache.BuilderStep607 ?? (global::RewardsViewBindings.ActionCache.BuilderStep607 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.OptionalWeakBinding)), true, (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Drives Visible from the section's CanSelect flag; bool to bool, so no converter is passed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding CanSelectVisibilityBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FuelTankSection> by = global::VelvoTix.Bindings.Bind.DataContext<global::FuelTankSection>();
        // Trees are cached in ViewFlag1098 and ContextFlag1097; the setup comes from
        // ActionCache.BuilderStep608 (WeakBindingSetup046).
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FuelTankSection>, bool>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(id, ViewFlag1098 ?? (ViewFlag1098 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), by, ContextFlag1097 ?? (ContextFlag1097 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FuelTankSection>, bool>>)(m => m.DataContext.CanSelect)), global::RewardsViewBindings.ActionCache.BuilderStep608 ?? (global::RewardsViewBindings.ActionCache.BuilderStep608 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingSetup046)), (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }

    /// <summary>
    /// Links an event to a command instead of a value: BindEvent selects the view event named by
    /// the string "Refreshed", and ToCommand connects it to the RefreshCommand read from the shell
    /// view model.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding ShellRefreshCommandBinding(object @as) 
    {
        global::Android.Views.View? id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::VelvoTix.CompositeUI.ViewModels.ShellViewModel> by = global::VelvoTix.Bindings.Bind.DataContext<global::VelvoTix.CompositeUI.ViewModels.ShellViewModel>();
        // The event name is a plain string, so a rename of the event is not caught by the
        // compiler. The command is read through IShellBaseBindableMembers.RefreshCommand applied
        // to the data context, and the source tree, typed as object, is cached in
        // ContextViewModelValue1099.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::VelvoTix.CompositeUI.ViewModels.ShellViewModel>>(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(id, "Refreshed"), by, ContextViewModelValue1099 ?? (ContextViewModelValue1099 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::VelvoTix.CompositeUI.ViewModels.ShellViewModel>, object>>)(m => global::VelvoTix.CompositeUI.IShellBaseBindableMembers.RefreshCommand(m.DataContext))), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>((global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext on) =>
        {
            // Sets Weak to true; the lambda parameter is named `on` here, but it is the same
            // builder context as the `@do` parameter in the other methods.
            on.Weak(true);
        }), (global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?)null).Binding;
    }
}
