/*
 * Builds data bindings between Android views in a rewards list item and properties of the item's
 * data context. Each private method takes the view as an untyped object and converts it to an
 * Android View. It then picks a target on that view: visibility, text, a count style, the view
 * itself, or its Click event. It ties that target to a data-context path through the binding
 * builder extensions and returns the finished binding. Lambdas and builder-configuration delegates
 * are stored with ??= on first use, so later calls reuse the same instances.
 */
#pragma warning disable
using Android.Runtime;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Extensions;
using System;

internal sealed partial class RewardsViewBindings
{
    /// <summary>
    /// Private, so the only instance is the one this class creates for Instance.
    /// </summary>
    private RewardsViewBindings()
    {
    }

    /// <summary>
    /// Created once during type initialization and shared by every caller that goes through
    /// Instance.
    /// </summary>
    private static readonly RewardsViewBindings Instance = new RewardsViewBindings();

    /// <summary>
    /// Shows or hides the view from DataContext.HasActions. Both ends are Boolean, so no conversion
    /// is involved. Unlike the other methods, this one types the data context as ListItemModel
    /// rather than ListItemViewModel.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindHasActionsVisibility(global::System.Object @as)
    {
        // A managed View passes through the as check unchanged. Anything else is cast to
        // IJavaObject and wrapped with JavaCast. An object that is neither a View nor an
        // IJavaObject throws InvalidCastException at that cast.
        var to = @as as global::Android.Views.View ?? ((IJavaObject)@as).JavaCast<global::Android.Views.View>();
        // Each ??= builds its lambda or delegate only while the field is still null, then reuses
        // it. The ActionCache step configures the builder before Binding is read from the result.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, global::System.Boolean, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, global::System.Boolean>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::System.Boolean>(to, ViewFlagBinding004 ??= (m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))), global::VelvoTix.Bindings.Bind.DataContext<global::ListItemModel>(), ActionsHasActionsExpression ??= (m => m.DataContext.HasActions), ActionCache.BuilderStep003 ??= new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingStep3), default).Binding;
    }

    /// <summary>
    /// Pushes DataContext.Img1 into the view as an icon through an action rather than a bindable
    /// member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindImage1Action(global::System.Object @as)
    {
        var to = @as as global::Android.Views.View ?? ((IJavaObject)@as).JavaCast<global::Android.Views.View>();
        // Binding the view to itself (v => v) makes the view the target value. The action then
        // receives the view and the current Img1 and forwards both to IconBinder.SetIcon, with
        // null and false as its last two arguments.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::Android.Views.View, global::IconSource?>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(to, ViewIdentityExpression ??= (v => v)), global::VelvoTix.Bindings.Bind.DataContext<global::ListItemViewModel>(), Img1Expression ??= (m => m.DataContext.Img1), (view, icon) => IconBinder.SetIcon(view, icon, null, false), ActionCache.BuilderStep004 ??= new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingStep5), true, default).Binding;
    }

    /// <summary>
    /// Routes the view's Click event to DataContext.OpenAssetCommand.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindOpenAssetClick(global::System.Object @as)
    {
        var to = @as as global::Android.Views.View ?? ((IJavaObject)@as).JavaCast<global::Android.Views.View>();
        // The event is looked up by the string "Click", so renaming it breaks the binding without
        // a compile error. Weak(true) is applied by a static lambda, which captures nothing.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>>(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(to, "Click"), global::VelvoTix.Bindings.Bind.DataContext<global::ListItemViewModel>(), OpenAssetCommandExpression ??= (m => m.DataContext.OpenAssetCommand), static on => on.Weak(true), default).Binding;
    }

    /// <summary>
    /// Same shape as the Img1 action but reads Img2 and uses a different cached configuration step
    /// from ActionCache.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindImage2Action(global::System.Object @as)
    {
        var to = @as as global::Android.Views.View ?? ((IJavaObject)@as).JavaCast<global::Android.Views.View>();
        // Caches its identity lambda in its own field, separate from the one used for Img1.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::Android.Views.View, global::IconSource?>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(to, ViewPassthroughExpression ??= (v => v)), global::VelvoTix.Bindings.Bind.DataContext<global::ListItemViewModel>(), Img2Expression ??= (m => m.DataContext.Img2), (view, icon) => IconBinder.SetIcon(view, icon, null, false), ActionCache.BuilderStep006 ??= new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.OptionalWeakBindingStep8), true, default).Binding;
    }

    /// <summary>
    /// Drives visibility from Img2 itself rather than from a separate flag.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindImage2Visibility(global::System.Object @as)
    {
        var to = @as as global::Android.Views.View ?? ((IJavaObject)@as).JavaCast<global::Android.Views.View>();
        // The source type is IconSource? while the target Visible member is Boolean. The value
        // that reaches Visible therefore depends on how To and the configuration step handle that
        // pair of types.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, global::System.Boolean, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::IconSource?>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::System.Boolean>(to, ViewFlagBinding007 ??= (m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))), global::VelvoTix.Bindings.Bind.DataContext<global::ListItemViewModel>(), Img2VisibilityExpression ??= (m => m.DataContext.Img2), ActionCache.BuilderStep007 ??= new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.OptionalWeakBindingStep9), default).Binding;
    }

    /// <summary>
    /// Applies DataContext.Img3 to the view.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindImage3Action(global::System.Object @as)
    {
        var to = @as as global::Android.Views.View ?? ((IJavaObject)@as).JavaCast<global::Android.Views.View>();
        // Unlike the Img1 and Img2 actions, the apply step here is a cached ActionCache delegate
        // (ApplyViewValue10) instead of an inline call to IconBinder.SetIcon.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::Android.Views.View, global::IconSource?>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(to, ViewSelfExpression ??= (v => v)), global::VelvoTix.Bindings.Bind.DataContext<global::ListItemViewModel>(), Img3Expression ??= (m => m.DataContext.Img3), ActionCache.ViewStep003 ??= new global::System.Action<global::Android.Views.View, global::IconSource?>(ActionCache.Instance.ApplyViewValue10), ActionCache.BuilderStep008 ??= new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.OptionalWeakBindingStep11), true, default).Binding;
    }

    /// <summary>
    /// Drives visibility from Img3, with the same IconSource?-to-Boolean pairing as the Img2
    /// visibility binding.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindImage3Visibility(global::System.Object @as)
    {
        var to = @as as global::Android.Views.View ?? ((IJavaObject)@as).JavaCast<global::Android.Views.View>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, global::System.Boolean, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::IconSource?>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::System.Boolean>(to, ViewFlagBinding009 ??= (m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))), global::VelvoTix.Bindings.Bind.DataContext<global::ListItemViewModel>(), Img3VisibilityExpression ??= (m => m.DataContext.Img3), ActionCache.BuilderStep009 ??= new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.OptionalWeakBindingStep12), default).Binding;
    }

    /// <summary>
    /// Puts DataContext.AssetsTitle into the view's Text member. Both ends are strings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindAssetsTitle(global::System.Object @as)
    {
        var to = @as as global::Android.Views.View ?? ((IJavaObject)@as).JavaCast<global::Android.Views.View>();
        // Configured with the same static Weak(true) lambda as the click binding, not with a
        // cached ActionCache step.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, global::System.String, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::System.String>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::System.String>(to, ViewTextBinding010 ??= (m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))), global::VelvoTix.Bindings.Bind.DataContext<global::ListItemViewModel>(), AssetsTitleExpression ??= (m => m.DataContext.AssetsTitle), static on => on.Weak(true), default).Binding;
    }

    /// <summary>
    /// Copies DataContext.AssetsCountStyle, a CountStyle, onto the view.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindAssetsCountStyle(global::System.Object @as)
    {
        var to = @as as global::Android.Views.View ?? ((IJavaObject)@as).JavaCast<global::Android.Views.View>();
        // The target member is reached through RewardPercentHelper.ReadStyle. Source and target
        // are both CountStyle, so the value passes through unchanged unless the ActionCache step
        // alters it.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, global::CountStyle, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::CountStyle>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::CountStyle>(to, ViewCountStyleExpression ??= (m => RewardPercentHelper.ReadStyle(m))), global::VelvoTix.Bindings.Bind.DataContext<global::ListItemViewModel>(), AssetsCountStyleExpression ??= (m => m.DataContext.AssetsCountStyle), ActionCache.BuilderStep011 ??= new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingStep14), default).Binding;
    }
}
