using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Android.Views;
using VelvoTix;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Members;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

internal static partial class RewardPercentHelper
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo TryGetTextColorAccessor(View item, IReadOnlyMetadataContext? metadata)
	{
		Should.NotBeNull(item, nameof(item));
		return IDordelixService<IReflectionManager>.Instance.TryGetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "TextColor", metadata) as IAccessorMemberInfo;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo GetTextColorAccessor(View item, IReadOnlyMetadataContext? metadata)
	{
		Should.NotBeNull(item, nameof(item));
		return (IAccessorMemberInfo) IDordelixService<IReflectionManager>.Instance.GetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "TextColor", metadata);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo TryGetTextColorAccessor(IReadOnlyMetadataContext? metadata)
	{
		return IDordelixService<IReflectionManager>.Instance.TryGetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "TextColor", metadata) as IAccessorMemberInfo;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo GetTextColorAccessor(IReadOnlyMetadataContext? metadata)
	{
		return (IAccessorMemberInfo) IDordelixService<IReflectionManager>.Instance.GetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "TextColor", metadata);
	}
	
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static PropertyBuilder<View, int> CreateTextColorProperty()
	{
		return new PropertyBuilder<View, int>("TextColor", typeof(View));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static PropertyBuilder<T, int> CreateTextColorProperty<T>()
		where T : View
	{
		return new PropertyBuilder<T, int>("TextColor", typeof(T));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static BindingSyntax<T, int> BindTextColor<T>(this T target)
		where T : View
	{
		return new BindingSyntax<T, int>(target, ayip = ayip ?? System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "TextColor", null)));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static BindingSyntax<T, int> BindTextColor<T>(this BindingResult<T> result)
		where T : View
	{
		return new BindingSyntax<T, int>(result.Target, ayip = ayip ?? System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "TextColor", null)));
	}

	[BindingMember("TextColor")]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]		
	public static int GetTextColor(this IBindingExtension<View> extension) => throw new NotSupportedException();
	
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[BindingMember("TextColor")]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static int GetTextColor(this View item, IReadOnlyMetadataContext? metadata) => GetTextColorAccessor(item, metadata).GetValue<int>(item, metadata);
	
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[BindingMember("TextColor")]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static int GetTextColor(this View item) => GetTextColor(item, null);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static View SetTextColor(this View item, int value, IReadOnlyMetadataContext? metadata)
	{
		GetTextColorAccessor(item, metadata).SetValue(item, value, metadata);
		return item;
	}

	public static Type TextColorType() => typeof(int);
	
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo TryGetImageTintAccessor(View item, IReadOnlyMetadataContext? metadata)
	{
		Should.NotBeNull(item, nameof(item));
		return IDordelixService<IReflectionManager>.Instance.TryGetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "ImageTint", metadata) as IAccessorMemberInfo;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo GetImageTintAccessor(View item, IReadOnlyMetadataContext? metadata)
	{
		Should.NotBeNull(item, nameof(item));
		return (IAccessorMemberInfo) IDordelixService<IReflectionManager>.Instance.GetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "ImageTint", metadata);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo TryGetImageTintAccessor(IReadOnlyMetadataContext? metadata)
	{
		return IDordelixService<IReflectionManager>.Instance.TryGetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "ImageTint", metadata) as IAccessorMemberInfo;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo GetImageTintAccessor(IReadOnlyMetadataContext? metadata)
	{
		return (IAccessorMemberInfo) IDordelixService<IReflectionManager>.Instance.GetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "ImageTint", metadata);
	}
	
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static PropertyBuilder<View, int> CreateImageTintProperty()
	{
		return new PropertyBuilder<View, int>("ImageTint", typeof(View));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static PropertyBuilder<T, int> CreateImageTintProperty<T>()
		where T : View
	{
		return new PropertyBuilder<T, int>("ImageTint", typeof(T));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static BindingSyntax<T, int> BindImageTint<T>(this T target)
		where T : View
	{
		return new BindingSyntax<T, int>(target, ExpressionCache5 = ExpressionCache5 ?? System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "ImageTint", null)));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static BindingSyntax<T, int> BindImageTint<T>(this BindingResult<T> result)
		where T : View
	{
		return new BindingSyntax<T, int>(result.Target, ExpressionCache5 = ExpressionCache5 ?? System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "ImageTint", null)));
	}

	[BindingMember("ImageTint")]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]		
	public static int GetImageTint(this IBindingExtension<View> extension) => throw new NotSupportedException();
	
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[BindingMember("ImageTint")]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static int GetImageTint(this View item, IReadOnlyMetadataContext? metadata) => GetImageTintAccessor(item, metadata).GetValue<int>(item, metadata);
	
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[BindingMember("ImageTint")]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static int GetImageTint(this View item) => GetImageTint(item, null);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static View SetImageTint(this View item, int value, IReadOnlyMetadataContext? metadata)
	{
		GetImageTintAccessor(item, metadata).SetValue(item, value, metadata);
		return item;
	}

	public static Type SecureEditTextType() => typeof(ITextBuffer);
	
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo TryGetSecureEditTextAccessor(View item, IReadOnlyMetadataContext? metadata)
	{
		Should.NotBeNull(item, nameof(item));
		return IDordelixService<IReflectionManager>.Instance.TryGetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "SecureEditText", metadata) as IAccessorMemberInfo;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo GetSecureEditTextAccessor(View item, IReadOnlyMetadataContext? metadata)
	{
		Should.NotBeNull(item, nameof(item));
		return (IAccessorMemberInfo) IDordelixService<IReflectionManager>.Instance.GetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "SecureEditText", metadata);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo TryGetSecureEditTextAccessor(IReadOnlyMetadataContext? metadata)
	{
		return IDordelixService<IReflectionManager>.Instance.TryGetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "SecureEditText", metadata) as IAccessorMemberInfo;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo GetSecureEditTextAccessor(IReadOnlyMetadataContext? metadata)
	{
		return (IAccessorMemberInfo) IDordelixService<IReflectionManager>.Instance.GetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "SecureEditText", metadata);
	}
	
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static PropertyBuilder<View, ITextBuffer> CreateSecureEditTextProperty()
	{
		return new PropertyBuilder<View, ITextBuffer>("SecureEditText", typeof(View));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static PropertyBuilder<T, ITextBuffer> CreateSecureEditTextProperty<T>()
		where T : View
	{
		return new PropertyBuilder<T, ITextBuffer>("SecureEditText", typeof(T));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static BindingSyntax<T, ITextBuffer> BindSecureEditText<T>(this T target)
		where T : View
	{
		return new BindingSyntax<T, ITextBuffer>(target, ayir = ayir ?? System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "SecureEditText", null)));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static BindingSyntax<T, ITextBuffer> BindSecureEditText<T>(this BindingResult<T> result)
		where T : View
	{
		return new BindingSyntax<T, ITextBuffer>(result.Target, ayir = ayir ?? System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "SecureEditText", null)));
	}

	[BindingMember("SecureEditText")]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]		
	public static ITextBuffer GetSecureEditText(this IBindingExtension<View> extension) => throw new NotSupportedException();
	
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[BindingMember("SecureEditText")]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static ITextBuffer GetSecureEditText(this View item, IReadOnlyMetadataContext? metadata) => GetSecureEditTextAccessor(item, metadata).GetValue<ITextBuffer>(item, metadata);
	
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[BindingMember("SecureEditText")]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static ITextBuffer GetSecureEditText(this View item) => GetSecureEditText(item, null);

	public static Type HintType() => typeof(string);
	
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
	public static IAccessorMemberInfo TryGetHintAccessor(View item, IReadOnlyMetadataContext? metadata)
	{
		Should.NotBeNull(item, nameof(item));
		return IDordelixService<IReflectionManager>.Instance.TryGetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Hint", metadata) as IAccessorMemberInfo;
	}
}
