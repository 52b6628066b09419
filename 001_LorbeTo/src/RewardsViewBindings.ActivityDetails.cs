using System.CodeDom.Compiler;
using Android.Runtime;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class RewardsViewBindings
{
	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindFeeText(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, string>(ViewTextBinding158 ??= m => m.Text())
			.To<Android.Views.View, string, IDataContextBindingExtension<ListItemModel>, string>(dataContext, ContextTextBinding157 ??= m => m.DataContext.Fee, ActionCache.BuilderStep103 ??= ActionCache.Instance.WeakBindingStep100, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindPartialFeeRefundAndPriceVisible(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, bool>(ViewFlagBinding161 ??= m => m.Visible())
			.To<Android.Views.View, bool, IDataContextBindingExtension<ListItemModel>, IDataContextBindingExtension<ListItemModel>, bool, bool, bool>(dataContext, ContextFlagBinding160 ??= m => m.DataContext.IsPartialFeeRefund, dataContext, ContextFlagBinding159 ??= m => m.DataContext.HasPrice, ActionCache.ValueFunc005 ??= ActionCache.Instance.NotEitherFlags101, m => m.Weak(true), true, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindFeeRefundEmptyState(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, Android.Views.View>(ViewTargetBinding163 ??= v => v)
			.ToAction<Android.Views.View, IDataContextBindingExtension<ListItemModel>, Android.Views.View, bool>(dataContext, ContextFlagBinding162 ??= m => m.DataContext.IsFeeRefundEmpty, (targetView, isEmpty) => IconBinder.SetVisible(targetView, !isEmpty), m => m.Weak(true), true, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindFeeCurrencyText(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, string>(ViewTextBinding165 ??= m => m.Text())
			.To<Android.Views.View, string, IDataContextBindingExtension<ListItemModel>, string>(dataContext, ContextTextBinding164 ??= m => m.DataContext.FeeCurrency, ActionCache.BuilderStep106 ??= ActionCache.Instance.WeakBindingStep102, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindPartialFeeRefundHidden(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, bool>(ViewFlagBinding167 ??= m => m.Visible())
			.To<Android.Views.View, bool, IDataContextBindingExtension<ListItemModel>, bool, bool>(dataContext, ContextFlagBinding166 ??= m => m.DataContext.IsPartialFeeRefund, value => !value, ActionCache.BuilderStep107 ??= ActionCache.Instance.WeakBindingStep103, true, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindFeeCurrencyLabel(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, string>(ViewTextBinding169 ??= m => RewardPercentHelper.GetStrikethroughTextValue(m))
			.To<Android.Views.View, string, IDataContextBindingExtension<ListItemModel>, string>(dataContext, ContextTextBinding168 ??= m => m.DataContext.FeeCurrency, ActionCache.BuilderStep108 ??= ActionCache.Instance.WeakBindingStep104, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindPartialFeeRefundVisible(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, bool>(ViewFlagBinding171 ??= m => m.Visible())
			.To<Android.Views.View, bool, IDataContextBindingExtension<ListItemModel>, bool>(dataContext, ContextFlagBinding170 ??= m => m.DataContext.IsPartialFeeRefund, ActionCache.BuilderStep109 ??= ActionCache.Instance.WeakBindingStep105, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindFeeRefundCurrencyText(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, string>(ViewTextBinding173 ??= m => m.Text())
			.To<Android.Views.View, string, IDataContextBindingExtension<ListItemModel>, string>(dataContext, ContextTextBinding172 ??= m => m.DataContext.FeeRefundCurrency, ActionCache.BuilderStep110 ??= ActionCache.Instance.WeakBindingStep106, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindNetworkTitleText(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, string>(ViewTextBinding175 ??= m => m.Text())
			.To<Android.Views.View, string, IDataContextBindingExtension<ListItemModel>, LorbeTo.Localization.LocalizedString>(dataContext, ContextLocalizedBinding174 ??= m => m.DataContext.NetworkTitle, ActionCache.BuilderStep111 ??= ActionCache.Instance.WeakBindingStep107, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindNetworkNameVisibility(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, bool>(ViewFlagBinding177 ??= m => m.Visible())
			.To<Android.Views.View, bool, IDataContextBindingExtension<ListItemModel>, string>(dataContext, ContextTextBinding176 ??= m => m.DataContext.NetworkName, ActionCache.BuilderStep112 ??= ActionCache.Instance.WeakBindingStep108, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindNetworkIcon2(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, Android.Views.View>(ViewTargetBinding179 ??= v => v)
			.ToAction<Android.Views.View, IDataContextBindingExtension<ListItemModel>, Android.Views.View, IconSource>(dataContext, ContextItemBinding178 ??= m => m.DataContext.NetworkIcon, (targetView, icon) => IconBinder.SetIcon(targetView, icon, null, false), ActionCache.BuilderStep113 ??= ActionCache.Instance.WeakBindingStep109, true, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindNetworkNameVisibilityWithHandler(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, bool>(ViewFlagBinding181 ??= m => m.Visible())
			.To<Android.Views.View, bool, IDataContextBindingExtension<ListItemModel>, string>(dataContext, ContextTextBinding180 ??= m => m.DataContext.NetworkName, ActionCache.BuilderStep114 ??= ActionCache.Instance.WeakBindingStep110, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindNetworkNameText(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, string>(ViewTextBinding183 ??= m => m.Text())
			.To<Android.Views.View, string, IDataContextBindingExtension<ListItemModel>, string>(dataContext, ContextTextBinding182 ??= m => m.DataContext.NetworkName, ActionCache.BuilderStep115 ??= ActionCache.Instance.WeakBindingStep111, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindStatusTitleText(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, string>(ViewTextBinding185 ??= m => m.Text())
			.To<Android.Views.View, string, IDataContextBindingExtension<ListItemModel>, LorbeTo.Localization.LocalizedString>(dataContext, ContextLocalizedBinding184 ??= m => m.DataContext.StatusTitle, m => m.Weak(true), (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindStatusVisibility(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, bool>(ViewFlagBinding187 ??= m => m.Visible())
			.To<Android.Views.View, bool, IDataContextBindingExtension<ListItemModel>, bool>(dataContext, ContextFlagBinding186 ??= m => m.DataContext.IsStatusVisible, m => m.Weak(true), (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindConfirmationsText(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, string>(ViewTextBinding189 ??= m => m.Text())
			.To<Android.Views.View, string, IDataContextBindingExtension<ListItemModel>, string>(dataContext, ContextTextBinding188 ??= m => m.DataContext.Confirmations, ActionCache.BuilderStep118 ??= ActionCache.Instance.WeakBindingStep112, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindBlockText(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, string>(ViewTextBinding191 ??= m => m.Text())
			.To<Android.Views.View, string, IDataContextBindingExtension<ListItemModel>, string>(dataContext, ContextTextBinding190 ??= m => m.DataContext.Block, ActionCache.BuilderStep119 ??= ActionCache.Instance.WeakBindingStep113, (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindExpandedVisibility3(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, bool>(ViewFlagBinding193 ??= m => m.Visible())
			.To<Android.Views.View, bool, IDataContextBindingExtension<ListItemModel>, bool>(dataContext, ContextFlagBinding192 ??= m => m.DataContext.IsExpanded, m => m.Weak(true), (IReadOnlyMetadataContext?)null)
			.Binding;
	}

	[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindHashTitleText(object target)
	{
		Android.Views.View view = target as Android.Views.View;
		if (!(target is Android.Views.View))
		{
			view = ((IJavaObject)target).JavaCast<Android.Views.View>();
		}
		IDataContextBindingExtension<ListItemModel> dataContext = Bind.DataContext<ListItemModel>();
		return view.Bind<Android.Views.View, string>(ViewTextBinding195 ??= m => m.Text())
			.To<Android.Views.View, string, IDataContextBindingExtension<ListItemModel>, LorbeTo.Localization.LocalizedString>(dataContext, ContextLocalizedBinding194 ??= m => m.DataContext.HashTitle, ActionCache.BuilderStep121 ??= ActionCache.Instance.WeakBindingStep114, (IReadOnlyMetadataContext?)null)
			.Binding;
	}
}
