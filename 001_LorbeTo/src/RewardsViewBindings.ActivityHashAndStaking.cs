using VelvoTix.Android;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Extensions;

internal sealed partial class RewardsViewBindings {
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateHashTextBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindTo = VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ListItemModel>, string?>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, string?>(targetType, m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
                    , VelvoTix.Bindings.Bind.DataContext<ListItemModel>()
                    , m => m.DataContext.Hash
                    , ActionCache.Instance.WeakBindingStep115, null);
        return bindBindTo.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateCopyClickBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindToCommand = VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ListItemModel>>(
                    VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<Android.Views.View>(targetType, "Click")
                    , VelvoTix.Bindings.Bind.DataContext<ListItemModel>()
                    , m => m.DataContext.CopyCommand, ActionCache.Instance.GetDataContextTarget116,  default, static b => VelvoTix.Extensions.BindingBuilderExtensions.Weak(b, true));
        return bindBindToCommand.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateCopyVisibilityBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindTo = VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, bool, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ListItemModel>, VelvoTix.Commands.Interfaces.ICompositeCommand>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, bool>(targetType, m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))
                    , VelvoTix.Bindings.Bind.DataContext<ListItemModel>()
                    , m => m.DataContext.CopyCommand
                    , ActionCache.Instance.WeakBindingStep117, null);
        return bindBindTo.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateOpenClickBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindToCommand = VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ListItemModel>>(
                    VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<Android.Views.View>(targetType, "Click")
                    , VelvoTix.Bindings.Bind.DataContext<ListItemModel>()
                    , m => m.DataContext.OpenCommand
                    , static (_, target, _, _) => VelvoTix.Android.Members.ObjectBaseBindableMembers.DataContext<ListItemModel>((Java.Lang.Object) target).Target.Parent
                    , null,  ActionCache.Instance.WeakBindingStep118);
        return bindBindToCommand.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateOpenVisibilityBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindTo = VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, bool, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ListItemModel>, VelvoTix.Commands.Interfaces.ICompositeCommand>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, bool>(targetType, m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))
                    , VelvoTix.Bindings.Bind.DataContext<ListItemModel>()
                    , m => m.DataContext.OpenCommand, _ => _.Weak(true), null);
        return bindBindTo.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateSelectClickBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindToCommand = VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>>(
                    VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<Android.Views.View>(targetType, "Click")
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.SelectCommand, VelvoTix.Bindings.BindingParameterValue.DataContext,  default, ActionCache.Instance.WeakBindingStep119);
        return bindBindToCommand.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateDateDisplayTextBinding2(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindTo = VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, string?>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, string?>(targetType, m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.DateDisplay, ActionCache.Instance.WeakBindingStep120, null);
        return bindBindTo.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateTitleTextBinding2(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindTo = VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, LorbeTo.Localization.LocalizedString?>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, string?>(targetType, m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.ToTitle, ActionCache.Instance.WeakBindingStep121, null);
        return bindBindTo.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateStatusActionBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindToAction = VelvoTix.Extensions.BindingBuilderExtensions.ToAction<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, Android.Views.View, StatusKind>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, Android.Views.View>(targetType, static v => v)
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.Status
                    , static (m, v) => IconBinder.UpdateStatusIndicator(m, v), ActionCache.Instance.WeakBindingStep122, true, null);
        return bindBindToAction.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateStatusIconVisibilityBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindTo = VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, bool, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, IconSource, bool>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, bool>(targetType, m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.Status.Icon, ActionCache.Instance.IsNullValueCheck123, ActionCache.Instance.WeakBindingStep124, true, null);
        return bindBindTo.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateTypeTextBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindTo = VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, LorbeTo.Localization.LocalizedString?>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, string?>(targetType, m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.Type, ActionCache.Instance.WeakBindingStep125, null);
        return bindBindTo.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreatePendingWarningBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindToAction = VelvoTix.Extensions.BindingBuilderExtensions.ToAction<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, Android.Views.View, bool, bool>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, Android.Views.View>(targetType, static v => v)
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.IsPending
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.IsWarning
                    , ActionCache.Instance.ApplyViewFlags126, ActionCache.Instance.WeakBindingStep127, true, null);
        return bindBindToAction.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateHasActionsVisibilityBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindTo = VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, bool, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, bool>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, bool>(targetType, m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.HasActions, ActionCache.Instance.WeakBindingStep128, null);
        return bindBindTo.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateAddressNameTextBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindTo = VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, string?>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, string?>(targetType, m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.AddressName, ActionCache.Instance.WeakBindingStep129, null);
        return bindBindTo.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateAddressTextBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindTo = VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, string?>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, string?>(targetType, m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.Address, ActionCache.Instance.WeakBindingStep130, null);
        return bindBindTo.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateAmountTitleTextBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindTo = VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, LorbeTo.Localization.LocalizedString?>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, string?>(targetType, m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.AmountTitle, ActionCache.Instance.WeakBindingStep131, null);
        return bindBindTo.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateAmountVisibilityBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindTo = VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, bool, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, string?>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, bool>(targetType, m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.Amount, _ => _.Weak(true), null);
        return bindBindTo.Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateIconActionBinding(object source) {
        var targetType = source as Android.Views.View ?? Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject?) source);
        var bindBindToAction = VelvoTix.Extensions.BindingBuilderExtensions.ToAction<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<TransactionViewModel>, Android.Views.View, IconSource?>(
                    VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, Android.Views.View>(targetType, static v => v)
                    , VelvoTix.Bindings.Bind.DataContext<TransactionViewModel>()
                    , m => m.DataContext.Icon
                    , static (m, v) => IconBinder.BlurredImage(m, v,  default, false), _ => _.Weak(true), true, null);
        return bindBindToAction.Binding;
    }

}
