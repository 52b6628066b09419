using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Android.Views;
using VelvoTix.Android.Views.Interfaces;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Bindings.Members;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;
#pragma warning disable 1591

namespace VelvoTix.Android.Members
{
    [UnconditionalSuppressMessage("Trimming", "IL2067")]
    [UnconditionalSuppressMessage("Trimming", "IL2072")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
    public static class ViewBaseBindableMembers
    {
        #region Fields

        private static Expression? _ClickE;

        #endregion

        #region Methods
        
		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static EventBuilder<global::Android.Views.View> ClickEventBuilder() => new EventBuilder<global::Android.Views.View>("Click", typeof(global::Android.Views.View), typeof(global::System.EventHandler));

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static VelvoTix.Bindings.BindingSyntax<T, VelvoTix.Bindings.BindingSyntaxEvent> BindClick<T>(this T e) where T : global::Android.Views.View => new VelvoTix.Bindings.BindingSyntax<T, VelvoTix.Bindings.BindingSyntaxEvent>(e, _ClickE ??= System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "Click")));    

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static EventBuilder<global::Android.Views.View> ParentChangedEventBuilder() => new EventBuilder<global::Android.Views.View>("ParentChanged", typeof(global::Android.Views.View), typeof(global::System.EventHandler));

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static EventBuilder<global::Android.Views.View> ImeActionEventBuilder() => new EventBuilder<global::Android.Views.View>("ImeAction", typeof(global::Android.Views.View), typeof(global::System.EventHandler));

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static EventBuilder<global::Android.Views.View> FocusChangedEventBuilder() => new EventBuilder<global::Android.Views.View>("FocusChanged", typeof(global::Android.Views.View), typeof(global::System.EventHandler));

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static EventBuilder<global::Android.Views.View> LoadMoreEventBuilder() => new EventBuilder<global::Android.Views.View>("LoadMore", typeof(global::Android.Views.View), typeof(global::System.EventHandler));
        
		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        internal static EventBuilder<global::Android.Views.View> CheckedChangedEventBuilder() => new EventBuilder<global::Android.Views.View>("CheckedChanged", typeof(global::Android.Views.View), typeof(global::System.EventHandler));

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        internal static EventBuilder<global::Android.Views.View> TextChangedEventBuilder() => new EventBuilder<global::Android.Views.View>("TextChanged", typeof(global::Android.Views.View), typeof(global::System.EventHandler));

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        internal static EventBuilder<global::Android.Views.View> RefreshedEventBuilder() => new EventBuilder<global::Android.Views.View>("Refreshed", typeof(global::Android.Views.View), typeof(global::System.EventHandler));

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        internal static EventBuilder<global::Android.Views.View> SelectedItemChangedEventBuilder() => new EventBuilder<global::Android.Views.View>("SelectedItemChanged", typeof(global::Android.Views.View), typeof(global::System.EventHandler));

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        internal static EventBuilder<global::Android.Views.View> SelectedIndexChangedEventBuilder() => new EventBuilder<global::Android.Views.View>("SelectedIndexChanged", typeof(global::Android.Views.View), typeof(global::System.EventHandler));
        
		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, object> ParentPropertyBuilder() => new PropertyBuilder<global::Android.Views.View, object>("Parent", typeof(global::Android.Views.View));

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetVisibleAccessorMember(global::Android.Views.View e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
			return (IAccessorMemberInfo)global::VelvoTix.Common.Interfaces.IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Visible", l)!;
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, bool> VisiblePropertyBuilder() => new PropertyBuilder<global::Android.Views.View, bool>("Visible", typeof(global::Android.Views.View));

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("Visible")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool Visible(this global::Android.Views.View e, IReadOnlyMetadataContext? l)
        {
            var member = GetVisibleAccessorMember(e, l);
            return member.GetValue<bool>(e, l);
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("Visible")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool Visible(this global::Android.Views.View item) => Visible(item, null);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetInvisibleAccessorMember(global::Android.Views.View e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
			return (IAccessorMemberInfo)global::VelvoTix.Common.Interfaces.IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Invisible", l)!;
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, bool> InvisiblePropertyBuilder() => new PropertyBuilder<global::Android.Views.View, bool>("Invisible", typeof(global::Android.Views.View));

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("Invisible")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool Invisible(this global::Android.Views.View e, IReadOnlyMetadataContext? l)
        {
            var member = GetInvisibleAccessorMember(e, l);
            return member.GetValue<bool>(e, l);
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("Invisible")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool Invisible(this global::Android.Views.View item) => Invisible(item, null);

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, bool> EnabledPropertyBuilder() => new PropertyBuilder<global::Android.Views.View, bool>("Enabled", typeof(global::Android.Views.View));

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, bool> IsFocusedPropertyBuilder() => new PropertyBuilder<global::Android.Views.View, bool>("IsFocused", typeof(global::Android.Views.View));

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetContentAccessorMember(global::Android.Views.View e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
			return (IAccessorMemberInfo)global::VelvoTix.Common.Interfaces.IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Content", l)!;
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, object> ContentPropertyBuilder() => new PropertyBuilder<global::Android.Views.View, object>("Content", typeof(global::Android.Views.View));

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("Content")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static object? Content(this global::Android.Views.View e, IReadOnlyMetadataContext? l)
        {
            var member = GetContentAccessorMember(e, l);
            return member.GetValue<object>(e, l);
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("Content")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static object? Content(this global::Android.Views.View item) => Content(item, null);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetItemsSourceAccessorMember(global::Android.Views.View e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
			return (IAccessorMemberInfo)global::VelvoTix.Common.Interfaces.IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "ItemsSource", l)!;
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("ItemsSource")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static global::System.Collections.IEnumerable? ItemsSource(this global::Android.Views.View e, IReadOnlyMetadataContext? l)
        {
            var member = GetItemsSourceAccessorMember(e, l);
            return member.GetValue<global::System.Collections.IEnumerable>(e, l);
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("ItemsSource")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static global::System.Collections.IEnumerable? ItemsSource(this global::Android.Views.View item) => ItemsSource(item, null);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetItemTemplateSelectorAccessorMember(global::Android.Views.View e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
			return (IAccessorMemberInfo)global::VelvoTix.Common.Interfaces.IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "ItemTemplateSelector", l)!;
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, object?> ItemTemplateSelectorPropertyBuilder() => new PropertyBuilder<global::Android.Views.View, object?>("ItemTemplateSelector", typeof(global::Android.Views.View));

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("ItemTemplateSelector")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static object? ItemTemplateSelector(this global::Android.Views.View e, IReadOnlyMetadataContext? l)
        {
            var member = GetItemTemplateSelectorAccessorMember(e, l);
            return member.GetValue<object>(e, l);
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("ItemTemplateSelector")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static object? ItemTemplateSelector(this global::Android.Views.View e) => ItemTemplateSelector(e, null);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static global::Android.Views.View SetItemTemplateSelector(this global::Android.Views.View e, object? l, IReadOnlyMetadataContext? m = null)
        {
            var member = GetItemTemplateSelectorAccessorMember(e, m);
            member.SetValue(e, l, m);
            return e;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetContentTemplateSelectorAccessorMember(global::Android.Views.View e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
			return (IAccessorMemberInfo)global::VelvoTix.Common.Interfaces.IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "ContentTemplateSelector", l)!;
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, object?> ContentTemplateSelectorPropertyBuilder() => new PropertyBuilder<global::Android.Views.View, object?>("ContentTemplateSelector", typeof(global::Android.Views.View));

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("ContentTemplateSelector")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static object? ContentTemplateSelector(this global::Android.Views.View e, IReadOnlyMetadataContext? l)
        {
            var member = GetContentTemplateSelectorAccessorMember(e, l);
            return member.GetValue<object>(e, l);
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("ContentTemplateSelector")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static object? ContentTemplateSelector(this global::Android.Views.View e) => ContentTemplateSelector(e, null);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static global::Android.Views.View SetContentTemplateSelector(this global::Android.Views.View e, object? l, IReadOnlyMetadataContext? m = null)
        {
            var member = GetContentTemplateSelectorAccessorMember(e, m);
            member.SetValue(e, l, m);
            return e;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetCheckedAccessorMember(global::Android.Views.View e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
			return (IAccessorMemberInfo)global::VelvoTix.Common.Interfaces.IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Checked", l)!;
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, bool> CheckedPropertyBuilder() => new PropertyBuilder<global::Android.Views.View, bool>("Checked", typeof(global::Android.Views.View));

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("Checked")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool Checked(this global::Android.Views.View e, IReadOnlyMetadataContext? l)
        {
            var member = GetCheckedAccessorMember(e, l);
            return member.GetValue<bool>(e, l);
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("Checked")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool Checked(this global::Android.Views.View item) => Checked(item, null);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetSmoothScrollAccessorMember(global::Android.Views.View e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
			return (IAccessorMemberInfo)global::VelvoTix.Common.Interfaces.IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "SmoothScroll", l)!;
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, bool> SmoothScrollPropertyBuilder() => new PropertyBuilder<global::Android.Views.View, bool>("SmoothScroll", typeof(global::Android.Views.View));

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("SmoothScroll")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool SmoothScroll(this global::Android.Views.View e, IReadOnlyMetadataContext? l)
        {
            var member = GetSmoothScrollAccessorMember(e, l);
            return member.GetValue<bool>(e, l);
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("SmoothScroll")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool SmoothScroll(this global::Android.Views.View e) => SmoothScroll(e, null);

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, string> TitlePropertyBuilder() => new PropertyBuilder<global::Android.Views.View, string>("Title", typeof(global::Android.Views.View));

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, string> SubtitlePropertyBuilder() => new PropertyBuilder<global::Android.Views.View, string>("Subtitle", typeof(global::Android.Views.View));

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetRefreshingAccessorMember(global::Android.Views.View e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
			return (IAccessorMemberInfo)global::VelvoTix.Common.Interfaces.IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Refreshing", l)!;
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, bool> RefreshingPropertyBuilder() => new PropertyBuilder<global::Android.Views.View, bool>("Refreshing", typeof(global::Android.Views.View));

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("Refreshing")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool Refreshing(this global::Android.Views.View e, IReadOnlyMetadataContext? l)
        {
            var member = GetRefreshingAccessorMember(e, l);
            return member.GetValue<bool>(e, l);
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("Refreshing")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static bool Refreshing(this global::Android.Views.View item) => Refreshing(item, null);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetTextAccessorMember(global::Android.Views.View e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
			return (IAccessorMemberInfo)global::VelvoTix.Common.Interfaces.IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Text", l)!;
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, string> TextPropertyBuilder() => new PropertyBuilder<global::Android.Views.View, string>("Text", typeof(global::Android.Views.View));

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("Text")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static string? Text(this global::Android.Views.View e, IReadOnlyMetadataContext? l)
        {
            var member = GetTextAccessorMember(e, l);
            return member.GetValue<string>(e, l);
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("Text")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static string? Text(this global::Android.Views.View item) => Text(item, null);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetSelectedItemAccessorMember(global::Android.Views.View e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
			return (IAccessorMemberInfo)global::VelvoTix.Common.Interfaces.IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "SelectedItem", l)!;
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, object?> SelectedItemPropertyBuilder() => new PropertyBuilder<global::Android.Views.View, object?>("SelectedItem", typeof(global::Android.Views.View));

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("SelectedItem")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static object? SelectedItem(this global::Android.Views.View e, IReadOnlyMetadataContext? l)
        {
            var member = GetSelectedItemAccessorMember(e, l);
            return member.GetValue<object>(e, l);
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("SelectedItem")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static object? SelectedItem(this global::Android.Views.View item) => SelectedItem(item, null);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static IAccessorMemberInfo GetSelectedIndexAccessorMember(global::Android.Views.View e, IReadOnlyMetadataContext? l = null)
        {
            Should.NotBeNull(e, "item");
			return (IAccessorMemberInfo)global::VelvoTix.Common.Interfaces.IDordelixService<IReflectionManager>.Instance.GetMember(e.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "SelectedIndex", l)!;
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, int> SelectedIndexPropertyBuilder() => new PropertyBuilder<global::Android.Views.View, int>("SelectedIndex", typeof(global::Android.Views.View));

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("SelectedIndex")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static int SelectedIndex(this global::Android.Views.View e, IReadOnlyMetadataContext? l)
        {
            var member = GetSelectedIndexAccessorMember(e, l);
            return member.GetValue<int>(e, l);
        }

        [VelvoTix.Bindings.Attributes.BindingMemberAttribute("SelectedIndex")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static int SelectedIndex(this global::Android.Views.View item) => SelectedIndex(item, null);

		[System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.SourceGenerator", "1.0.0")]
        public static PropertyBuilder<global::Android.Views.View, IMenuTemplate?> MenuTemplatePropertyBuilder() => new PropertyBuilder<global::Android.Views.View, IMenuTemplate?>("MenuTemplate", typeof(global::Android.Views.View));

        #endregion
    }
}
