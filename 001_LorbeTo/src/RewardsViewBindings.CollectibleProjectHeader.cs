using System.CodeDom.Compiler;
using Android.Runtime;
using Android.Views;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;

// ReSharper disable All
internal sealed partial class RewardsViewBindings
{
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindBackground(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(v => v).ToAction(members, m => m.DataContext.Background, ActionCache.Instance.ViewMemberBinding107, ctx => ctx.Weak(true), true).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindImage3(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(v => v).ToAction(members, m => m.DataContext.Image, ActionCache.Instance.ViewMemberBinding108, ctx => ctx.Weak(true), true).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindNameText4(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => m.Text()).To(members, m => m.DataContext.Name, ActionCache.Instance.WeakBindingStep1092).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVerifiedCollectionIcon(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => RewardPercentHelper.GetEndIcon(m)).To(members, m => m.DataContext.VerifiedCollectionIcon, ctx => ctx.Weak(true)).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOpenCollectionVerificationCommand(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.BindEvent("Click").ToCommand(members, m => m.DataContext.OpenCollectionVerificationCommand, (binding, view, source, metadata) => view.DataContext<ItemModel2>().Project, null, ActionCache.Instance.WeakBindingStep1102).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindHasOwnerInfoVisibility(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => m.Visible()).To(members, m => m.DataContext.HasOwnerInfo, ActionCache.Instance.WeakBindingStep1112).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindUserNameText(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => m.Text()).To(members, m => m.DataContext.UserName, ActionCache.Instance.WeakBindingStep1122).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVerifiedOwnerIcon(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => RewardPercentHelper.GetEndIcon(m)).To(members, m => m.DataContext.VerifiedOwnerIcon, ctx => ctx.Weak(true)).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOpenOwnerVerificationCommand(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.BindEvent("Click").ToCommand(members, m => m.DataContext.OpenOwnerVerificationCommand, ActionCache.Instance.ResolveDataContextProject113, null, ActionCache.Instance.WeakBindingStep1142).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindLinks(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => m.ItemsSource()).To(members, m => m.DataContext.Links, ActionCache.Instance.WeakBindingStep1152).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindItemTemplateSelector(object item)
    {
        (item as View ?? ((IJavaObject)item).JavaCast<View>()).SetItemTemplateSelector(TemplateSelectors.AlternateItemTemplateSelector(), null);
        return default!;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFloorVisibility(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => m.Visible()).To(members, m => m.DataContext.Floor, ActionCache.Instance.HasTextValue116, ctx => ctx.Weak(true), true).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFloorText(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => m.Text()).To(members, m => m.DataContext.Floor, ctx => ctx.Weak(true)).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFloorTitle(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => m.Text()).To(members, m => m.DataContext.FloorTitle, ActionCache.Instance.WeakBindingStep1172).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOwnedVisibility(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => m.Visible()).To(members, m => m.DataContext.Owned, ActionCache.Instance.HasTextValue118, ActionCache.Instance.WeakBindingStep1192, true).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOwnedText(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => m.Text()).To(members, m => m.DataContext.Owned, ctx => ctx.Weak(true)).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOwnedTitle(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => m.Text()).To(members, m => m.DataContext.OwnedTitle, ActionCache.Instance.WeakBindingStep1202).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindChainText(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => m.Text()).To(members, m => m.DataContext.Chain, ActionCache.Instance.WeakBindingStep1212).Binding;
    }
    
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindChainTitle(object item)
    {
        var target = item as View ?? ((IJavaObject)item).JavaCast<View>();
        var members = Bind.DataContext<ItemModel2>();
        return target.Bind(m => m.Text()).To(members, m => m.DataContext.ChainTitle, ActionCache.Instance.WeakBindingStep1222).Binding;
    }
}
