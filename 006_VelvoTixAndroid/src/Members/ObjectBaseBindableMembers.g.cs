#pragma warning disable CS0108
#pragma warning disable CS0109
#pragma warning disable CS9223
#pragma warning disable CA1062, CA1716
#pragma warning disable CS0436, CS0169
#pragma warning disable CA1304, CA2201, CA1308, CA1309
#nullable enable
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Bindings.Members;
using VelvoTix.Bindings.Observation;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;
using Java.Lang;
using EventHandler = global::System.EventHandler;
using Object = Java.Lang.Object;

namespace VelvoTix.Android.Members
{
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    [UnconditionalSuppressMessage("Trimming", "IL2067")]
    [UnconditionalSuppressMessage("Trimming", "IL2072")]
    public static class ObjectBaseBindableMembers
    {
        #region Properties

        public static Type TargetType { get { return typeof(Object); } }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the accessor member <see cref="object" /> DataContext
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetDataContextAccessorMember(Object e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "DataContext", l);
        }

        /// <summary>
        /// Gets <see cref="object" /> DataContext
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [BindingMember("DataContext")]
        public static object? DataContext(this Object e, IReadOnlyMetadataContext? l)
        {
            return GetDataContextAccessorMember(e, l).GetValue<object?>(e, l);
        }

        /// <summary>
        /// Gets <see cref="object" /> DataContext
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [BindingMember("DataContext")]
        public static object? DataContext(this Object item)
        {
            return item.DataContext(default);
        }

        /// <summary>
        /// Gets <typeparamref name="T"/> DataContext
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [BindingMember("DataContext")]
        public static T DataContext<T>(this Object e, IReadOnlyMetadataContext? l)
        {
            return GetDataContextAccessorMember(e, l).GetValue<T>(e, l);
        }

        /// <summary>
        /// Gets <typeparamref name="T"/> DataContext
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [BindingMember("DataContext")]
        public static T DataContext<T>(this Object item)
        {
            return item.DataContext<T>(default);
        }

        /// <summary>
        /// Sets <see cref="object" /> DataContext
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static Object SetDataContext(this Object e, object? l, IReadOnlyMetadataContext? m = null)
        {
            GetDataContextAccessorMember(e, m).SetValue(e, l, m);
            return e;
        }

        /// <summary>
        /// Gets the accessor member <see cref="object" /> DataContextRaw
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetDataContextRawAccessorMember(Object e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "DataContextRaw", l);
        }

        /// <summary>
        /// Gets the accessor member <see cref="object" /> DataContextRaw
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetDataContextRawAccessorMember(IReadOnlyMetadataContext? e = null)
        {
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(TargetType.IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "DataContextRaw", e);
        }

        /// <summary>
        /// Gets <see cref="object" /> DataContextRaw
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [BindingMember("DataContextRaw")]
        public static object? DataContextRaw(this Object e, IReadOnlyMetadataContext? l)
        {
            return GetDataContextRawAccessorMember(e, l).GetValue<object?>(e, l);
        }

        /// <summary>
        /// Gets <see cref="object" /> DataContextRaw
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        [BindingMember("DataContextRaw")]
        public static object? DataContextRaw(this Object item)
        {
            return item.DataContextRaw(default);
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        internal static EventBuilder<Object> HomeButtonClickEventBuilder()
        {
            return new EventBuilder<Object>("HomeButtonClick", typeof(Object), typeof(EventHandler));
        }

        /// <summary>
        /// Gets the accessor member <see cref="object" /> ItemTemplateSelector
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        internal static IAccessorMemberInfo GetItemTemplateSelectorAccessorMember(Object e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
            return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "ItemTemplateSelector", l);
        }

        /// <summary>
        /// Sets <see cref="object" /> ItemTemplateSelector
        /// </summary>
        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        internal static Object SetItemTemplateSelector(this Object e, object? l, IReadOnlyMetadataContext? m = null)
        {
            GetItemTemplateSelectorAccessorMember(e, m).SetValue(e, l, m);
            return e;
        }

        [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
        internal static PropertyBuilder<Object, string> TextPropertyBuilder()
        {
            return new PropertyBuilder<Object, string>("Text", typeof(Object));
        }

        #endregion
    }
}
