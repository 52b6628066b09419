#pragma warning disable CS0108
#pragma warning disable CS0109
#pragma warning disable CS9223
#pragma warning disable CA1062, CA1716
#pragma warning disable CS0436, CS0169
#pragma warning disable CA1304, CA2201, CA1308, CA1309
#nullable enable
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Android.Views;
using VelvoTix.Android.Views.Interfaces;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Bindings.Members;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Android.Members
{
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    [UnconditionalSuppressMessage("Trimming", "IL2067")]
    [UnconditionalSuppressMessage("Trimming", "IL2072")]
    public static class IMenuBaseBindableMembers
    {
        #region Methods

        /// <summary>
        /// Gets the accessor member <see cref="IMenuItemTemplate" /> ItemTemplate
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetItemTemplateAccessorMember(IMenu e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "ItemTemplate", l);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<IMenu, IMenuItemTemplate?> ItemTemplatePropertyBuilder()
        {
            return new PropertyBuilder<IMenu, IMenuItemTemplate?>(nameof(ItemTemplate), typeof(IMenu));
        }

        /// <summary>
        /// Gets <see cref="IMenuItemTemplate" /> ItemTemplate
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [BindingMember("ItemTemplate")]
        public static IMenuItemTemplate? ItemTemplate(this IMenu e, IReadOnlyMetadataContext? l)
        {
            return GetItemTemplateAccessorMember(e, l).GetValue<IMenuItemTemplate?>(e, l);
        }

        /// <summary>
        /// Gets <see cref="IMenuItemTemplate" /> ItemTemplate
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [BindingMember("ItemTemplate")]
        public static IMenuItemTemplate? ItemTemplate(this IMenu e)
        {
            return e.ItemTemplate(default);
        }

        #endregion
    }
}
