/*
 * Builds the data bindings for the views of three item kinds, ImageItemModel, ProjectItemModel and
 * SaleItemModel. Each method takes one view and returns the IBinding that the builder produces.
 * Every method follows the same path: it coerces the source to an Android View, creates a
 * data-context root typed to the item model, chains Bind with To, ToAction or ToCommand, and
 * returns the result's Binding. To copies a model value onto a bindable member of the view such as
 * Text or Visible. ToAction hands the value and the view to a setter delegate, and ToCommand ties
 * the view's Click event to a command on the model. Expression trees are cached lazily in instance
 * fields, and setter and configuration delegates in static ActionCache fields, so no method
 * depends on another having run first.
 */
using System;
using System.Linq.Expressions;
using Android.Views;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;

internal sealed partial class RewardsViewBindings
{
	/// <summary>
	/// Shows ImageItemModel.Count as the view's text through ViewBaseBindableMembers.Text. Its
	/// builder-configuration delegate is an inline lambda rather than an ActionCache entry. That
	/// lambda passes the context through Weak and then Optional, both with true.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindCountText(object source)
	{
		// A source that already is a managed View is taken by the as cast, and the Java cast below
		// is skipped.
		global::Android.Views.View view = source as global::Android.Views.View;
		// Any other source must implement IJavaObject, because the explicit cast throws
		// InvalidCastException for anything else. JavaCast then turns that Java-backed object into
		// a View wrapper.
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		// Typing the root to ImageItemModel is what lets the source tree below reach
		// m.DataContext.Count with checked types. The root is passed to To as the source side of
		// the binding.
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		// Trace of the caches: on the first call countTextTarget and countTextSource are null, so
		// both trees are built and stored. On every later call the ?? finds them set and reuses
		// the same trees, however many item views are bound. Both generic type pairs here are
		// string, so no type change is involved.
		return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, countTextTarget ?? (countTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), targetDataContext, countTextSource ?? (countTextSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, string>>)(m => m.DataContext.Count)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(context => global::VelvoTix.Extensions.BindingBuilderExtensions.Optional(global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true), true)), null).Binding;
	}

	/// <summary>
	/// Drives the view's Visible flag from the same Count string that BindCountText shows. The
	/// target is bool and the source is string, so the generic arguments of To differ. The
	/// ConfigureCountVisibility handler from ActionCache is applied to the builder context.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindCountVisibility(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		// countVisibilitySource holds its own copy of the m.DataContext.Count tree instead of
		// reusing countTextSource, so each cache field belongs to one binding method. The builder
		// delegate is stored in the static ActionCache.CountVisibilityBuilder on first use and
		// shared by all instances afterwards.
		return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, countVisibilityTarget ?? (countVisibilityTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), targetDataContext, countVisibilitySource ?? (countVisibilitySource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, string>>)(m => m.DataContext.Count)), global::RewardsViewBindings.ActionCache.CountVisibilityBuilder ?? (global::RewardsViewBindings.ActionCache.CountVisibilityBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigureCountVisibility)), null).Binding;
	}

	/// <summary>
	/// Applies OnSaleIcon through a setter rather than a bindable member. The target tree v =&gt; v
	/// selects the view itself. ToAction therefore has the view and the IconSource to pass to
	/// ActionHandlers.SetOnSaleIcon, which is cached as ActionCache.OnSaleIconSetter.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindOnSaleIcon(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		// ToAction takes both a setter delegate and a builder-configuration delegate. Here the
		// setter comes from ActionCache, while the configuration is the same inline
		// Weak-then-Optional lambda as in BindCountText.
		return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, onSaleIconTarget ?? (onSaleIconTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), targetDataContext, onSaleIconSource ?? (onSaleIconSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, global::IconSource>>)(m => m.DataContext.OnSaleIcon)), global::RewardsViewBindings.ActionCache.OnSaleIconSetter ?? (global::RewardsViewBindings.ActionCache.OnSaleIconSetter = new global::System.Action<global::Android.Views.View, global::IconSource>(global::RewardsViewBindings.ActionCache.ActionHandlers.SetOnSaleIcon)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(context => global::VelvoTix.Extensions.BindingBuilderExtensions.Optional(global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true), true)), true, null).Binding;
	}

	/// <summary>
	/// Reads OnSaleIcon a second time, now as the source for Visible, binding an IconSource value
	/// to a bool target. ConfigureOnSaleIconVisibility is applied to the builder context.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindOnSaleIconVisibility(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		// onSaleIconVisibilitySource caches a separate tree from onSaleIconSource, even though
		// both read m.DataContext.OnSaleIcon.
		return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, onSaleIconVisibilityTarget ?? (onSaleIconVisibilityTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), targetDataContext, onSaleIconVisibilitySource ?? (onSaleIconVisibilitySource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, global::IconSource>>)(m => m.DataContext.OnSaleIcon)), global::RewardsViewBindings.ActionCache.OnSaleIconVisibilityBuilder ?? (global::RewardsViewBindings.ActionCache.OnSaleIconVisibilityBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigureOnSaleIconVisibility)), null).Binding;
	}

	/// <summary>
	/// Connects the view's Click event, named by the string "Click" in BindEvent, to
	/// ImageItemModel.PreviousCommand. The source tree is typed to object?, so whatever command
	/// object the member holds is read as is. BindingParameterValue.DataContext is passed in the
	/// parameter position of ToCommand.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindPreviousClickCommand(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		// BindEvent names the event by string, so only the source side needs a cache field and no
		// target tree is built. The null after BindingParameterValue.DataContext and the trailing
		// null fill further ToCommand arguments. The builder delegate comes from
		// ActionCache.PreviousCommandBuilder.
		return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>>(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(view, "Click"), targetDataContext, previousCommandSource ?? (previousCommandSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, object?>>)(m => m.DataContext.PreviousCommand)), global::VelvoTix.Bindings.BindingParameterValue.DataContext, null, global::RewardsViewBindings.ActionCache.PreviousCommandBuilder ?? (global::RewardsViewBindings.ActionCache.PreviousCommandBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigurePreviousCommand)), null).Binding;
	}

	/// <summary>
	/// Shows the view only while HasPreviousImage is true. Target and source are both bool here,
	/// and ConfigurePreviousVisibility is applied to the builder context.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindPreviousVisibility(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, bool>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, previousVisibilityTarget ?? (previousVisibilityTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), targetDataContext, previousVisibilitySource ?? (previousVisibilitySource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, bool>>)(m => m.DataContext.HasPreviousImage)), global::RewardsViewBindings.ActionCache.PreviousVisibilityBuilder ?? (global::RewardsViewBindings.ActionCache.PreviousVisibilityBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigurePreviousVisibility)), null).Binding;
	}

	/// <summary>
	/// Mirrors BindPreviousClickCommand for NextCommand, with one difference in configuration. An
	/// inline lambda applies only Weak with true, with no Optional call and no ActionCache entry.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindNextClickCommand(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		// nextCommandSource is filled on the first call and reused afterwards, in the same way as
		// previousCommandSource.
		return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>>(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(view, "Click"), targetDataContext, nextCommandSource ?? (nextCommandSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, object?>>)(m => m.DataContext.NextCommand)), global::VelvoTix.Bindings.BindingParameterValue.DataContext, null, new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(context => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true)), null).Binding;
	}

	/// <summary>
	/// The Next counterpart of BindPreviousVisibility binds Visible to HasNextImage, bool to bool,
	/// and applies ConfigureNextVisibility. It keeps its own cache fields, nextVisibilityTarget and
	/// nextVisibilitySource.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindNextVisibility(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, bool>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, nextVisibilityTarget ?? (nextVisibilityTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), targetDataContext, nextVisibilitySource ?? (nextVisibilitySource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, bool>>)(m => m.DataContext.HasNextImage)), global::RewardsViewBindings.ActionCache.NextVisibilityBuilder ?? (global::RewardsViewBindings.ActionCache.NextVisibilityBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigureNextVisibility)), null).Binding;
	}

	/// <summary>
	/// Connects Click to PlayVideoCommand. Unlike the Previous and Next click bindings, ToCommand
	/// is called without a BindingParameterValue and its following null. The
	/// ActionCache.PlayVideoCommandBuilder delegate therefore sits directly after the source tree.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindPlayVideoClickCommand(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		// playVideoCommandSource is typed to object?, while BindPlayVideoVisibility reads the same
		// member as ICompositeCommand through its own field.
		return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>>(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(view, "Click"), targetDataContext, playVideoCommandSource ?? (playVideoCommandSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, object?>>)(m => m.DataContext.PlayVideoCommand)), global::RewardsViewBindings.ActionCache.PlayVideoCommandBuilder ?? (global::RewardsViewBindings.ActionCache.PlayVideoCommandBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigurePlayVideoCommand)), null).Binding;
	}

	/// <summary>
	/// Pushes PlayIcon onto the view itself through SetPlayIcon, in the same v =&gt; v shape as
	/// BindOnSaleIcon. Here both delegates passed to ToAction come from ActionCache: PlayIconSetter
	/// for the value, and PlayIconBuilder, set from ConfigurePlayIcon, for the builder context.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindPlayIcon(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, playIconTarget ?? (playIconTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), targetDataContext, playIconSource ?? (playIconSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, global::IconSource>>)(m => m.DataContext.PlayIcon)), global::RewardsViewBindings.ActionCache.PlayIconSetter ?? (global::RewardsViewBindings.ActionCache.PlayIconSetter = new global::System.Action<global::Android.Views.View, global::IconSource>(global::RewardsViewBindings.ActionCache.ActionHandlers.SetPlayIcon)), global::RewardsViewBindings.ActionCache.PlayIconBuilder ?? (global::RewardsViewBindings.ActionCache.PlayIconBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigurePlayIcon)), true, null).Binding;
	}

	/// <summary>
	/// Drives Visible from the PlayVideoCommand object itself, read as ICompositeCommand, so the
	/// bool target and the command-typed source differ. ConfigurePlayVideoVisibility is applied to
	/// the builder context.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindPlayVideoVisibility(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ImageItemModel>();
		// playVideoVisibilityTarget and playVideoVisibilitySource are cached apart from the click
		// binding's field, so the same member is read through two independent trees.
		return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, global::VelvoTix.Commands.Interfaces.ICompositeCommand>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, playVideoVisibilityTarget ?? (playVideoVisibilityTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), targetDataContext, playVideoVisibilitySource ?? (playVideoVisibilitySource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ImageItemModel>, global::VelvoTix.Commands.Interfaces.ICompositeCommand>>)(m => m.DataContext.PlayVideoCommand)), global::RewardsViewBindings.ActionCache.PlayVideoVisibilityBuilder ?? (global::RewardsViewBindings.ActionCache.PlayVideoVisibilityBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigurePlayVideoVisibility)), null).Binding;
	}

	/// <summary>
	/// First of the ProjectItemModel bindings, this sets Icon on the view through a setter. The
	/// setter is an inline lambda calling IconBinder.SetIcon with the view, the icon, null and
	/// false. The configuration applies Weak with true, and neither delegate is stored in
	/// ActionCache.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindIcon2(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		// The ProjectItemModel argument decides which model the source tree m.DataContext.Icon is
		// compiled against. The cache fields projectIconTarget and projectIconSource are typed to
		// match it.
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ProjectItemModel>();
		return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, projectIconTarget ?? (projectIconTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), targetDataContext, projectIconSource ?? (projectIconSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel>, global::IconSource>>)(m => m.DataContext.Icon)), new global::System.Action<global::Android.Views.View, global::IconSource>((target, icon) => global::IconBinder.SetIcon(target, icon, null, false)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(context => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true)), true, null).Binding;
	}

	/// <summary>
	/// Sets ProjectItemModel.NetworkIcon on the view through ActionCache.ProjectNetworkIconSetter,
	/// with ConfigureProjectNetworkIcon applied to the builder. The shape matches BindPlayIcon,
	/// with a different model type.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindNetworkIcon(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ProjectItemModel>();
		return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, projectNetworkIconTarget ?? (projectNetworkIconTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), targetDataContext, projectNetworkIconSource ?? (projectNetworkIconSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel>, global::IconSource>>)(m => m.DataContext.NetworkIcon)), global::RewardsViewBindings.ActionCache.ProjectNetworkIconSetter ?? (global::RewardsViewBindings.ActionCache.ProjectNetworkIconSetter = new global::System.Action<global::Android.Views.View, global::IconSource>(global::RewardsViewBindings.ActionCache.ActionHandlers.SetProjectNetworkIcon)), global::RewardsViewBindings.ActionCache.ProjectNetworkIconBuilder ?? (global::RewardsViewBindings.ActionCache.ProjectNetworkIconBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigureProjectNetworkIcon)), true, null).Binding;
	}

	/// <summary>
	/// Shows ProjectItemModel.Name as the view's text, string to string, with an inline Weak
	/// configuration. Its cache fields, nameTextTarget and nameTextSource, belong to the project
	/// model although they carry no project prefix.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindNameText(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ProjectItemModel>();
		return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, nameTextTarget ?? (nameTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), targetDataContext, nameTextSource ?? (nameTextSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel>, string>>)(m => m.DataContext.Name)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(context => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true)), null).Binding;
	}

	/// <summary>
	/// Shows ProjectName as the view's text. Unlike BindNameText, it takes its configuration from
	/// ActionCache.ProjectNameTextBuilder, set from ConfigureProjectNameText.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindProjectNameText(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ProjectItemModel>();
		return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, projectNameTextTarget ?? (projectNameTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), targetDataContext, projectNameTextSource ?? (projectNameTextSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ProjectItemModel>, string>>)(m => m.DataContext.ProjectName)), global::RewardsViewBindings.ActionCache.ProjectNameTextBuilder ?? (global::RewardsViewBindings.ActionCache.ProjectNameTextBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigureProjectNameText)), null).Binding;
	}

	/// <summary>
	/// First of the SaleItemModel bindings, this sets SaleItemModel.Icon on the view through
	/// SetSaleIcon and applies ConfigureSaleIcon to the builder context. Both delegates are cached
	/// in ActionCache.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindSaleIcon(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		// The SaleItemModel root keeps these bindings apart from the project ones. BindIcon2 and
		// this method both read a member named Icon, but on different model types and through
		// different cache fields.
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel>();
		return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, saleIconTarget ?? (saleIconTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), targetDataContext, saleIconSource ?? (saleIconSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel>, global::IconSource>>)(m => m.DataContext.Icon)), global::RewardsViewBindings.ActionCache.SaleIconSetter ?? (global::RewardsViewBindings.ActionCache.SaleIconSetter = new global::System.Action<global::Android.Views.View, global::IconSource>(global::RewardsViewBindings.ActionCache.ActionHandlers.SetSaleIcon)), global::RewardsViewBindings.ActionCache.SaleIconBuilder ?? (global::RewardsViewBindings.ActionCache.SaleIconBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigureSaleIcon)), true, null).Binding;
	}

	/// <summary>
	/// The sale counterpart of BindNetworkIcon sets SaleItemModel.NetworkIcon on the view through
	/// SetSaleNetworkIcon, with ConfigureSaleNetworkIcon applied to the builder.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindSaleNetworkIcon(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel>();
		return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, saleNetworkIconTarget ?? (saleNetworkIconTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), targetDataContext, saleNetworkIconSource ?? (saleNetworkIconSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel>, global::IconSource>>)(m => m.DataContext.NetworkIcon)), global::RewardsViewBindings.ActionCache.SaleNetworkIconSetter ?? (global::RewardsViewBindings.ActionCache.SaleNetworkIconSetter = new global::System.Action<global::Android.Views.View, global::IconSource>(global::RewardsViewBindings.ActionCache.ActionHandlers.SetSaleNetworkIcon)), global::RewardsViewBindings.ActionCache.SaleNetworkIconBuilder ?? (global::RewardsViewBindings.ActionCache.SaleNetworkIconBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigureSaleNetworkIcon)), true, null).Binding;
	}

	/// <summary>
	/// Shows SaleItemModel.Name as the view's text with ConfigureSaleNameText applied. Unlike
	/// BindNameText for projects, its configuration comes from ActionCache.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindSaleNameText(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel>();
		return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, saleNameTextTarget ?? (saleNameTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), targetDataContext, saleNameTextSource ?? (saleNameTextSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel>, string>>)(m => m.DataContext.Name)), global::RewardsViewBindings.ActionCache.SaleNameTextBuilder ?? (global::RewardsViewBindings.ActionCache.SaleNameTextBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigureSaleNameText)), null).Binding;
	}

	/// <summary>
	/// The sale counterpart of BindCountText shows SaleItemModel.Count as text, with
	/// ConfigureSaleCountText applied through ActionCache. The only Count-based visibility binding
	/// in this class is the one for ImageItemModel.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
	private IBinding BindSaleCountText(object source)
	{
		global::Android.Views.View view = source as global::Android.Views.View;
		if (source is not global::Android.Views.View)
			view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)source);
		global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel> targetDataContext = global::VelvoTix.Bindings.Bind.DataContext<global::SaleItemModel>();
		// The method stores nothing about the binding it builds; only the expression and delegate
		// caches persist between calls, and the built result's Binding is handed back to the
		// caller.
		return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, saleCountTextTarget ?? (saleCountTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), targetDataContext, saleCountTextSource ?? (saleCountTextSource = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SaleItemModel>, string>>)(m => m.DataContext.Count)), global::RewardsViewBindings.ActionCache.SaleCountTextBuilder ?? (global::RewardsViewBindings.ActionCache.SaleCountTextBuilder = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.ActionHandlers.ConfigureSaleCountText)), null).Binding;
	}
}
