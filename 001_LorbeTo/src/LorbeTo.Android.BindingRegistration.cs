using System.CodeDom.Compiler;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;

#nullable disable

partial class RewardsViewBindings
{
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindImportWalletButton(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = Bind.DataContext<ImportWalletViewModel>();
        return source.BindEvent("Click").ToCommand(source2, ContextValue1027 ??= m => m.DataContext.ImportWalletCommand, ActionCache.BuilderStep566 ??= ActionCache.Instance.WeakBindingSetup019, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindImportTitleText(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewText1029 ??= m => m.Text());
        var source3 = Bind.DataContext<ImportWalletViewModel>();
        return source2.To(source3, ContextLocalized1028 ??= m => m.DataContext.ImportTitle, ActionCache.BuilderStep567 ??= ActionCache.Instance.WeakBindingSetup020, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIconImage4(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = Bind.DataContext<AvatarViewModel>();
        return source.Bind(ViewTarget1031 ??= v => v).ToAction(source2, ContextItem1030 ??= m => m.DataContext.Icon, ActionCache.BuilderStep568 ??= ActionCache.Instance.ViewKeySetterC, context => context.Weak(true), true, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTabSections(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewEnumerable1040 ??= m => m.ItemsSource());
        var source3 = Bind.DataContext<global::VelvoTix.CompositeUI.Sections.TabCompositeSection>();
        return source2.To(source3, ContextCollection1039 ??= m => m.DataContext.Sections, ActionCache.BuilderStep575 ??= ActionCache.Instance.WeakBindingSetup024, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding ApplySectionTemplateSelector(object @object)
    {
        var target = @object as global::Android.Views.View;
        if (target == null)
            target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        target.SetItemTemplateSelector(TemplateSelectors.GetSectionSelector());
        return null;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindSelectedTab(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewValue1042 ??= m => m.SelectedItem());
        var source3 = Bind.DataContext<global::VelvoTix.CompositeUI.Sections.TabCompositeSection>();
        return source2.To(source3, ContextTabRequest1041 ??= m => m.DataContext.SelectedTab, ActionCache.BuilderStep576 ??= ActionCache.Instance.TwoWayWeakBindingA, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindErrorIcon(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = Bind.DataContext<WalletItemViewModel>();
        return source.Bind(ViewTarget1044 ??= v => v).ToAction(source2, ContextItem1043 ??= m => m.DataContext.Icon, (view, icon) =>
        {
            IconBinder.SetIconColorFilter(view, icon, null, false);
        }, ActionCache.BuilderStep578 ??= ActionCache.Instance.WeakBindingSetup025, true, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindNameText8(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewText1046 ??= m => m.Text());
        var source3 = Bind.DataContext<WalletItemViewModel>();
        return source2.To(source3, ContextLocalized1045 ??= m => m.DataContext.Name, ActionCache.BuilderStep579 ??= ActionCache.Instance.WeakBindingSetup026, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindBalanceText2(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewText1048 ??= m => m.Text());
        var source3 = Bind.DataContext<WalletItemViewModel>();
        return source2.To(source3, ContextText1047 ??= m => m.DataContext.Balance, ActionCache.BuilderStep580 ??= ActionCache.Instance.WeakBindingSetup027, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindLoadingVisibility(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewFlag1050 ??= m => m.Visible());
        var source3 = Bind.DataContext<WalletItemViewModel>();
        return source2.To(source3, ContextFlag1049 ??= m => m.DataContext.IsLoading, ActionCache.BuilderStep581 ??= ActionCache.Instance.WeakBindingSetup028, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindErrorTooltipClick(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = Bind.DataContext<WalletItemViewModel>();
        return source.BindEvent("Click").ToCommand(source2, ContextValue1051 ??= m => m.DataContext.ErrorTooltipCommand, context => context.Weak(true), null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindErrorsVisibility(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewFlag1053 ??= m => m.Visible());
        var source3 = Bind.DataContext<WalletItemViewModel>();
        return source2.To(source3, ContextFlag1052 ??= m => m.DataContext.HasErrors, ActionCache.BuilderStep583 ??= ActionCache.Instance.WeakBindingSetup029, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindRemoveVisibility(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewFlag1056 ??= m => m.Visible());
        var source3 = Bind.DataContext<WalletItemViewModel>();
        return source2.To(source3, ContextFlag1055 ??= m => m.DataContext.CanRemove, ActionCache.BuilderStep585 ??= ActionCache.Instance.WeakBindingSetup031, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindDataContextText(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewText1058 ??= m => m.Text());
        var source3 = Bind.DataContext<object>();
        return source2.To(source3, ContextValue1057 ??= m => m.DataContext, ActionCache.BuilderStep586 ??= ActionCache.Instance.WeakBindingSetup032, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWordText(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewBuffer1060 ??= m => RewardPercentHelper.GetSecureEditText(m));
        var source3 = Bind.DataContext<WordEntryViewModel>();
        return source2.To(source3, ContextBuffer1059 ??= m => m.DataContext.Text, ActionCache.BuilderStep587 ??= ActionCache.Instance.OneWayToSourceWeakBinding, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindDeleteKeyCommand(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = Bind.DataContext<WordEntryViewModel>();
        return source.BindEvent("DeleteKeyClick").ToCommand(source2, ContextValue1061 ??= m => m.DataContext.RemoveWordCommand, ActionCache.BuilderStep588 ??= ActionCache.Instance.WeakBindingSetup033, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWordsSource(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewEnumerable1063 ??= m => m.ItemsSource());
        var source3 = Bind.DataContext<WordEntryViewModel>();
        return source2.To(source3, ContextCollection1062 ??= m => m.DataContext.Words, context => context.Weak(true), null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding ApplyWordTemplateSelector(object @object)
    {
        var target = @object as global::Android.Views.View;
        if (target == null)
            target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        target.SetItemTemplateSelector(TemplateSelectors.GetWordSelector());
        return null;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindSuggestionWords(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewEnumerable1065 ??= m => m.ItemsSource());
        var source3 = Bind.DataContext<WordEntryViewModel>();
        return source2.To(source3, ContextSectionCollection1064 ??= m => m.DataContext.SuggestionWords, ActionCache.BuilderStep590 ??= ActionCache.Instance.WeakBindingSetup034, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding InitializeWordView(object @object)
    {
        var target = @object as global::Android.Views.View;
        if (target == null)
            target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        IconBinder.Initialize(target);
        return null;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWordItems(object @object)
    {
        var source = @object as global::Android.Views.View;
        if (source == null)
            source = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@object);
        var source2 = source.Bind(ViewEnumerable1067 ??= m => m.ItemsSource());
        var source3 = Bind.DataContext<WordListViewModel>();
        return source2.To(source3, ContextWordCollection1066 ??= m => m.DataContext.Words, ActionCache.BuilderStep591 ??= ActionCache.Instance.WeakBindingSetup035, null).Binding;
    }
}
