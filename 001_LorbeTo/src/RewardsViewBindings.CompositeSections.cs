using System;
using System.Linq.Expressions;
using Android.Runtime;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.CompositeUI.ViewModels;
using VelvoTix.Extensions;
using View = Android.Views.View;

internal sealed partial class RewardsViewBindings
{
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindEnabled2(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var builder0 = Bind.DataContext<ShellViewModel>();
        var builder1 = targetInstance.Bind(ViewFlag1102 ?? (ViewFlag1102 = m1 => m1.Enabled));
        var source0 = builder0;
        Expression<Func<IDataContextBindingExtension<ShellViewModel>, bool>> expression3 = ContextFlag1101 ?? (ContextFlag1101 = m2 => BindingMacrosMethodExtensions.CanExecute(IShellBaseBindableMembers.RefreshCommand(m2.DataContext)));
        Expression<Func<IDataContextBindingExtension<ShellViewModel>, bool>> expression4 = ContextFlag1100 ?? (ContextFlag1100 = m3 => BindingMacrosMethodExtensions.IsExecuting(IShellBaseBindableMembers.RefreshCommand(m3.DataContext)));
        return builder1.To(source0, expression3, builder0, expression4, ActionCache.Instance.CombineFlags, ActionCache.Instance.WeakBindingSetup048, true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding ApplyPrimaryItemTemplateSelector(object target)
    {
        ViewBaseBindableMembers.SetItemTemplateSelector(target as View ?? ((IJavaObject)target).JavaCast<View>(), TemplateSelectors.ActiveFiltersViewInstance());
        return default!;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindActiveFilters(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var builder0 = Bind.DataContext<FilterListViewModel>();
        return targetInstance.Bind(ViewEnumerable1105 ?? (ViewEnumerable1105 = m6 => ViewBaseBindableMembers.ItemsSource(m6))).To(builder0, ContextCollection1104 ?? (ContextCollection1104 = m7 => m7.DataContext.ActiveFilters), ActionCache.Instance.WeakBindingSetup050).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding ApplySecondaryItemTemplateSelector(object target)
    {
        ViewBaseBindableMembers.SetItemTemplateSelector(target as View ?? ((IJavaObject)target).JavaCast<View>(), TemplateSelectors.ActiveFiltersInstance());
        return default!;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindItemsSource(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var builder0 = Bind.DataContext<DataContextParameterBud>();
        return targetInstance.Bind(ViewEnumerable1107 ?? (ViewEnumerable1107 = m8 => ViewBaseBindableMembers.ItemsSource(m8))).To(builder0, ContextCollection1106 ?? (ContextCollection1106 = m9 => m9.DataContext.Items), ActionCache.Instance.WeakBindingSetup051).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding ApplyTertiaryItemTemplateSelector(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        ViewBaseBindableMembers.SetItemTemplateSelector(targetInstance, TemplateSelectors.MainItemTemplateSelectorInstance(targetInstance));
        return default!;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindClickCommand4(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var builder0 = Bind.DataContext<DataContextParameterBud>();
        return targetInstance.BindEvent("Click").ToCommand(builder0, ContextValue1108 ?? (ContextValue1108 = m10 => m10.DataContext.Command), ActionCache.Instance.ResolveParameterBud, null, ActionCache.Instance.WeakBindingSetup052).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOrientation(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var builder0 = Bind.DataContext<DataContextParameterBud>();
        return targetInstance.Bind(ViewTarget1110 ?? (ViewTarget1110 = v1 => v1)).ToAction(builder0, ContextFlag1109 ?? (ContextFlag1109 = m11 => m11.DataContext.IsVertical), ActionCache.Instance.ViewBoolSetterC, (IBindingBuilderContext context) => context.Weak(), true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAlignment(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var builder0 = Bind.DataContext<DataContextParameterBud>();
        return targetInstance.Bind(ViewTarget1113 ?? (ViewTarget1113 = v3 => v3)).ToAction(builder0, ContextCdk1112 ?? (ContextCdk1112 = m12 => m12.DataContext.Alignment), builder0, ContextFlag1111 ?? (ContextFlag1111 = m13 => m13.DataContext.IsVertical), ActionCache.Instance.ViewSelectorKeySetter, ActionCache.Instance.WeakBindingSetup053, true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindBorderColor(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var builder0 = Bind.DataContext<DataContextParameterBud>();
        return targetInstance.Bind(ViewTarget1115 ?? (ViewTarget1115 = v5 => v5)).ToAction(builder0, ContextAgb1114 ?? (ContextAgb1114 = m14 => m14.DataContext.BorderColor), (v6, borderColor) => IconBinder.UpdateBorderColor(v6, borderColor), ActionCache.Instance.WeakBindingSetup054, true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCornerRadius2(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var builder0 = Bind.DataContext<DataContextParameterBud>();
        return targetInstance.Bind(ViewNumber1117 ?? (ViewNumber1117 = m15 => RewardPercentHelper.CornerRadius(m15))).To(builder0, ContextNumber1116 ?? (ContextNumber1116 = m16 => m16.DataContext.CornerRadius), ActionCache.Instance.WeakBindingSetup055).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAnimateLayoutChanges(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var builder0 = Bind.DataContext<DataContextParameterBud>();
        return targetInstance.Bind(ViewTarget1119 ?? (ViewTarget1119 = v7 => v7)).ToAction(builder0, ContextFlag1118 ?? (ContextFlag1118 = m17 => m17.DataContext.AnimateLayoutChanges), ActionCache.Instance.ViewBoolSetterD, ActionCache.Instance.WeakBindingSetup056, true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindSections(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var builder0 = Bind.DataContext<TabCompositeSection>();
        var builder1 = targetInstance.Bind(ViewEnumerable1123 ?? (ViewEnumerable1123 = m18 => ViewBaseBindableMembers.ItemsSource(m18)));
        return builder1.To(builder0, ContextCollection1122 ?? (ContextCollection1122 = m19 => m19.DataContext.Sections), (IBindingBuilderContext context) => context.Weak()).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding ApplyQuaternaryItemTemplateSelector(object target)
    {
        ViewBaseBindableMembers.SetItemTemplateSelector(target as View ?? ((IJavaObject)target).JavaCast<View>(), TemplateSelectors.MainInstance());
        return default!;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindSelectedTab2(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var builder0 = Bind.DataContext<TabCompositeSection>();
        var builder1 = targetInstance.Bind(ViewObject1125 ?? (ViewObject1125 = m20 => ViewBaseBindableMembers.SelectedItem(m20)));
        return builder1.To(builder0, ContextTabRequest1124 ?? (ContextTabRequest1124 = m21 => m21.DataContext.SelectedTab), ActionCache.Instance.TwoWayWeakBindingB).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindChecked(object target)
    {
        var targetInstance = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var builder0 = Bind.DataContext<CheckableViewModel>();
        var builder1 = targetInstance.Bind(ViewFlag1121 ?? (ViewFlag1121 = m22 => ViewBaseBindableMembers.Checked(m22)));
        return builder1.To(builder0, ContextFlag1120 ?? (ContextFlag1120 = m23 => m23.DataContext.Value), (IBindingBuilderContext context) => context.Weak().TwoWay()).Binding;
    }
}
