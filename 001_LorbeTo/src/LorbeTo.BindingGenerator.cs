#pragma warning disable CS8618

using System.Linq.Expressions;
using VelvoTix;
using VelvoTix.Android.Binding;
using VelvoTix.Android.Extensions;
using VelvoTix.Android.Members;
using VelvoTix.Attributes;
using VelvoTix.Bindings;
using VelvoTix.Delegates;
using VelvoTix.Extensions;
using VelvoTix.Extensions.Components;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Extensions.Internal;
using VelvoTix.Bindings.Interfaces;
using Android.Views;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;
using Android.Runtime;

sealed partial class RewardsViewBindings
{
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindClickCommand(object target)
    {
        var m = target is Android.Views.View view ? view : ((Android.Runtime.IJavaObject)target).JavaCast<Android.Views.View>();
        return m.BindEvent<Android.Views.View>("Click").ToCommand(Bind.DataContext<TitleViewModel>(), static m => m.DataContext.SelectCommand, BindingParameterValue.DataContext, null, static ctx => ctx.Weak(true)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindDateText(object target)
    {
        var m = target is Android.Views.View view ? view : ((Android.Runtime.IJavaObject)target).JavaCast<Android.Views.View>();
        return m.Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<TitleViewModel>(), static m => m.DataContext.DateDisplay, static ctx => ctx.Weak(true)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindDotText2(object target)
    {
        var m = target is Android.Views.View view ? view : ((Android.Runtime.IJavaObject)target).JavaCast<Android.Views.View>();
        return m.Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<TitleViewModel>(), static m => m.DataContext.Dot, static ctx => ctx.Weak(true)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindSourceVisibility2(object target)
    {
        var m = target is Android.Views.View view ? view : ((Android.Runtime.IJavaObject)target).JavaCast<Android.Views.View>();
        return m.Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)).To(Bind.DataContext<TitleViewModel>(), static m => m.DataContext.Source, static ctx => ctx.Weak(true)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindSourceText2(object target)
    {
        var m = target is Android.Views.View view ? view : ((Android.Runtime.IJavaObject)target).JavaCast<Android.Views.View>();
        return m.Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<TitleViewModel>(), static m => m.DataContext.Source, static ctx => ctx.Weak(true)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindAmountTitleText2(object target)
    {
        var m = target is Android.Views.View view ? view : ((Android.Runtime.IJavaObject)target).JavaCast<Android.Views.View>();
        return m.Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<TitleViewModel>(), static m => m.DataContext.AmountTitle, static ctx => ctx.Weak(true)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindAmountVisibility3(object target)
    {
        var m = target is Android.Views.View view ? view : ((Android.Runtime.IJavaObject)target).JavaCast<Android.Views.View>();
        return m.Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)).To(Bind.DataContext<TitleViewModel>(), static m => m.DataContext.Amount, static ctx => ctx.Weak(true)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindIconAction2(object target)
    {
        var m = target is Android.Views.View view ? view : ((Android.Runtime.IJavaObject)target).JavaCast<Android.Views.View>();
        return m.Bind(v => v).ToAction(Bind.DataContext<TitleViewModel>(), static m => m.DataContext.Icon, static (m, t) => IconBinder.SetIcon(m, t, true), static ctx => ctx.Weak(true), true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindTypeText3(object target)
    {
        var m = target is Android.Views.View view ? view : ((Android.Runtime.IJavaObject)target).JavaCast<Android.Views.View>();
        return m.Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)).To(Bind.DataContext<TitleViewModel>(), static m => m.DataContext.Type, static ctx => ctx.Weak(true)).Binding;
    }
}

#pragma warning restore
