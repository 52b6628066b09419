using System;

using System.CodeDom.Compiler;
using System.Linq.Expressions;
using VelvoTix.Extensions;

internal sealed partial class RewardsViewBindings
{
	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindNetworkIcon4(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::CoinItem> source = global::VelvoTix.Bindings.Bind.DataContext<global::CoinItem>();
		return targetView.Bind(ViewTargetBinding399 ??= static v => v).ToAction(source, ContextItemBinding398 ??= static m => m.DataContext.NetworkIcon, static (v, by) => v.LoadIcon(by), static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindNetworkName(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::CoinItem> source = global::VelvoTix.Bindings.Bind.DataContext<global::CoinItem>();
		return targetView.Bind(ViewTextBinding401 ??= static m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)).To(source, ContextTextBinding400 ??= static m => m.DataContext.NetworkName, static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindIconWithRefresh(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::ProjectItemModel2>();
		return targetView.Bind(ViewTargetBinding404 ??= static v => v).ToAction(source, ContextItemBinding403 ??= static m => m.DataContext.Icon, static (v, by) => v.LoadAssetMultiChain(by, null, false), static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindNetworkIconWithRefresh(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::ProjectItemModel2>();
		return targetView.Bind(ViewTargetBinding406 ??= static v => v).ToAction(source, ContextItemBinding405 ??= static m => m.DataContext.NetworkIcon, static (v, by) => v.LoadAssetMultiChain(by, null, false), static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindDisplayName(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::ProjectItemModel2>();
		return targetView.Bind(ViewTextBinding408 ??= static m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)).To(source, ContextTextBinding407 ??= static m => m.DataContext.Name, static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindProjectName(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::ProjectItemModel2>();
		return targetView.Bind(ViewTextBinding410 ??= static m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)).To(source, ContextTextBinding409 ??= static m => m.DataContext.ProjectName, static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindInfusedValue(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::ProjectItemModel2>();
		return targetView.Bind(ViewTextBinding412 ??= static m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)).To(source, ContextTextBinding411 ??= static m => m.DataContext.InfusedValue, static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindIconWithLifecycle(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel2>();
		return targetView.Bind(ViewTargetBinding419 ??= static v => v).ToAction(source, ContextItemBinding418 ??= static m => m.DataContext.Icon, static (v, by) => v.LoadAssetMultiChain(by, null, true), static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindOnSaleIcon2(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel2>();
		return targetView.Bind(ViewTargetBinding421 ??= static v => v).ToAction(source, ContextItemBinding420 ??= static m => m.DataContext.OnSaleIcon, static (v, by) => v.LoadAssetMultiChain(by, true), static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindOnSaleIconVisibility2(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel2>();
		return targetView.Bind(ViewFlagBinding423 ??= static m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)).To(source, ContextItemBinding422 ??= static m => m.DataContext.OnSaleIcon, static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindCountText2(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel2>();
		return targetView.Bind(ViewTextBinding425 ??= static m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)).To(source, ContextTextBinding424 ??= static m => m.DataContext.Count, static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindCountVisibility2(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel2>();
		return targetView.Bind(ViewFlagBinding427 ??= static m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)).To(source, ContextTextBinding426 ??= static m => m.DataContext.Count, static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindPlayVideoIcon(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel2>();
		return targetView.Bind(ViewTargetBinding429 ??= static v => v).ToAction(source, ContextItemBinding428 ??= static m => m.DataContext.PlayVideoIcon, static (v, by) => v.LoadVideo(by), static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindPlayVideoIconVisibility(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel2>();
		return targetView.Bind(ViewFlagBinding431 ??= static m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)).To(source, ContextItemBinding430 ??= static m => m.DataContext.PlayVideoIcon, static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindNetworkIconWeak(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel2>();
		return targetView.Bind(ViewTargetBinding433 ??= static v => v).ToAction(source, ContextItemBinding432 ??= static m => m.DataContext.NetworkIcon, static (v, by) => v.LoadAssetMultiChain(by), static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindNameText3(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel2> source = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel2>();
		return targetView.Bind(ViewTextBinding435 ??= static m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)).To(source, ContextTextBinding434 ??= static m => m.DataContext.Name, static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindImage2(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		return targetView.Bind(ViewTargetBinding437 ??= static v => v).ToAction(source, ContextItemBinding436 ??= static m => m.DataContext.Image, static (v, by) => v.LoadImage(by), static m => m.Weak()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindModelUri(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		return targetView.Bind(ViewTargetBinding439 ??= static v => v).ToAction(source, ContextTextBinding438 ??= static m => m.DataContext.ModelUri, static (v, by) => v.LoadImageWithItem(by), static m => m.Weak().Optional()).Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private VelvoTix.Bindings.Interfaces.IBinding? BindNetworkIconWithFallback(object target)
	{
		var targetView = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		return targetView.Bind(ViewTargetBinding441 ??= static v => v).ToAction(source, ContextItemBinding440 ??= static m => m.DataContext.NetworkIcon, static (v, by) => v.LoadAssetMultiChain(by, null, false), static m => m.Weak()).Binding;
	}
}
