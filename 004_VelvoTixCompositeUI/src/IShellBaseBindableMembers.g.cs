using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Bindings.Members;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.CompositeUI
{
    [UnconditionalSuppressMessage("Trimming", "IL2067")]
    [UnconditionalSuppressMessage("Trimming", "IL2072")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static class IShellBaseBindableMembers
    {
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetCloseCommandAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "CloseCommand", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand> CloseCommandPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand>("CloseCommand", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("CloseCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand? CloseCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetCloseCommandAccessorMember(b, c).GetValue<ICompositeCommand>(b, c);

        [BindingMember("CloseCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand? CloseCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware item) => item.CloseCommand(default);


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetLoadMoreCommandAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "LoadMoreCommand", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand> LoadMoreCommandPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand>("LoadMoreCommand", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("LoadMoreCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand? LoadMoreCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetLoadMoreCommandAccessorMember(b, c).GetValue<ICompositeCommand>(b, c);

        [BindingMember("LoadMoreCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand? LoadMoreCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware item) => item.LoadMoreCommand(default);


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetRefreshCommandAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "RefreshCommand", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand> RefreshCommandPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand>("RefreshCommand", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("RefreshCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand? RefreshCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetRefreshCommandAccessorMember(b, c).GetValue<ICompositeCommand>(b, c);

        [BindingMember("RefreshCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand? RefreshCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware item) => item.RefreshCommand(default);


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetReloadCommandAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "ReloadCommand", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand> ReloadCommandPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand>("ReloadCommand", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("ReloadCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand? ReloadCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetReloadCommandAccessorMember(b, c).GetValue<ICompositeCommand>(b, c);

        [BindingMember("ReloadCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand? ReloadCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware b) => b.ReloadCommand(default);


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetRemoveCommandAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "RemoveCommand", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand> RemoveCommandPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand>("RemoveCommand", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("RemoveCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand? RemoveCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetRemoveCommandAccessorMember(b, c).GetValue<ICompositeCommand>(b, c);

        [BindingMember("RemoveCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand? RemoveCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware item) => item.RemoveCommand(default);


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetSelectCommandAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "SelectCommand", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand> SelectCommandPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand>("SelectCommand", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("SelectCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand? SelectCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetSelectCommandAccessorMember(b, c).GetValue<ICompositeCommand>(b, c);

        [BindingMember("SelectCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand? SelectCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware item) => item.SelectCommand(default);


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetGoBackCommandAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "GoBackCommand", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand> GoBackCommandPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand>("GoBackCommand", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("GoBackCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand GoBackCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetGoBackCommandAccessorMember(b, c).GetValue<ICompositeCommand>(b, c)!;

        [BindingMember("GoBackCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand GoBackCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware item) => item.GoBackCommand(default);


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetGoNextCommandAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "GoNextCommand", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand> GoNextCommandPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand>("GoNextCommand", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("GoNextCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand GoNextCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetGoNextCommandAccessorMember(b, c).GetValue<ICompositeCommand>(b, c)!;

        [BindingMember("GoNextCommand")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static ICompositeCommand GoNextCommand(this VelvoTix.CompositeUI.Interfaces.IShellAware item) => item.GoNextCommand(default);


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand> CompletedCommandPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, ICompositeCommand>("CompletedCommand", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetAppErrorsSectionAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "AppErrorsSection", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, VelvoTix.CompositeUI.Interfaces.IAppErrorsAwareSection> AppErrorsSectionPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, VelvoTix.CompositeUI.Interfaces.IAppErrorsAwareSection>("AppErrorsSection", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("AppErrorsSection")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static VelvoTix.CompositeUI.Interfaces.IAppErrorsAwareSection? AppErrorsSection(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetAppErrorsSectionAccessorMember(b, c).GetValue<VelvoTix.CompositeUI.Interfaces.IAppErrorsAwareSection>(b, c);

        [BindingMember("AppErrorsSection")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static VelvoTix.CompositeUI.Interfaces.IAppErrorsAwareSection? AppErrorsSection(this VelvoTix.CompositeUI.Interfaces.IShellAware item) => item.AppErrorsSection(default);


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetBusyTokensSectionAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "BusyTokensSection", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, VelvoTix.CompositeUI.Interfaces.IBusyTokensAwareSection> BusyTokensSectionPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, VelvoTix.CompositeUI.Interfaces.IBusyTokensAwareSection>("BusyTokensSection", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("BusyTokensSection")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static VelvoTix.CompositeUI.Interfaces.IBusyTokensAwareSection? BusyTokensSection(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetBusyTokensSectionAccessorMember(b, c).GetValue<VelvoTix.CompositeUI.Interfaces.IBusyTokensAwareSection>(b, c);

        [BindingMember("BusyTokensSection")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static VelvoTix.CompositeUI.Interfaces.IBusyTokensAwareSection? BusyTokensSection(this VelvoTix.CompositeUI.Interfaces.IShellAware item) => item.BusyTokensSection(default);


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetValidationErrorsSectionAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "ValidationErrorsSection", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, VelvoTix.CompositeUI.Interfaces.IValidationErrorsAwareSection> ValidationErrorsSectionPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, VelvoTix.CompositeUI.Interfaces.IValidationErrorsAwareSection>("ValidationErrorsSection", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("ValidationErrorsSection")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static VelvoTix.CompositeUI.Interfaces.IValidationErrorsAwareSection? ValidationErrorsSection(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetValidationErrorsSectionAccessorMember(b, c).GetValue<VelvoTix.CompositeUI.Interfaces.IValidationErrorsAwareSection>(b, c);

        [BindingMember("ValidationErrorsSection")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static VelvoTix.CompositeUI.Interfaces.IValidationErrorsAwareSection? ValidationErrorsSection(this VelvoTix.CompositeUI.Interfaces.IShellAware item) => item.ValidationErrorsSection(default);


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetViewsSectionAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "ViewsSection", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, VelvoTix.CompositeUI.Interfaces.IViewsAwareSection> ViewsSectionPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, VelvoTix.CompositeUI.Interfaces.IViewsAwareSection>("ViewsSection", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("ViewsSection")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static VelvoTix.CompositeUI.Interfaces.IViewsAwareSection? ViewsSection(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetViewsSectionAccessorMember(b, c).GetValue<VelvoTix.CompositeUI.Interfaces.IViewsAwareSection>(b, c);

        [BindingMember("ViewsSection")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static VelvoTix.CompositeUI.Interfaces.IViewsAwareSection? ViewsSection(this VelvoTix.CompositeUI.Interfaces.IShellAware item) => item.ViewsSection(default);


        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetSelectorSectionAccessorMember(VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c = null)
        {
            Should.NotBeNull(b, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(b.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "SelectorSection", c, default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, VelvoTix.CompositeUI.Interfaces.ISelectorSection> SelectorSectionPropertyBuilder() =>
            new PropertyBuilder<VelvoTix.CompositeUI.Interfaces.IShellAware, VelvoTix.CompositeUI.Interfaces.ISelectorSection>("SelectorSection", typeof(VelvoTix.CompositeUI.Interfaces.IShellAware));

        [BindingMember("SelectorSection")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static VelvoTix.CompositeUI.Interfaces.ISelectorSection? SelectorSection(this VelvoTix.CompositeUI.Interfaces.IShellAware b, IReadOnlyMetadataContext? c) => GetSelectorSectionAccessorMember(b, c).GetValue<VelvoTix.CompositeUI.Interfaces.ISelectorSection>(b, c);

        [BindingMember("SelectorSection")]
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static VelvoTix.CompositeUI.Interfaces.ISelectorSection? SelectorSection(this VelvoTix.CompositeUI.Interfaces.IShellAware item) => item.SelectorSection(default);
    }
}
