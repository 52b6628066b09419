#pragma warning disable 1591
internal sealed partial class RewardsViewBindings {
    /// <summary>
    /// Binds the view's Text to DataContext.AssetsCount of a ListItemViewModel. Unlike every other
    /// method here, it builds both expression trees by hand from System.Linq.Expressions nodes and
    /// reflection lookups instead of from C# lambdas. The trees it produces read the same as m
    /// =&gt; ViewBaseBindableMembers.Text(m) and m =&gt; m.DataContext.AssetsCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindAssetsCountText(object @as) {
        // Tries a plain managed cast first. The JavaCast below handles a Java object whose managed
        // wrapper is not a View. For any non-null object that is neither a View nor an
        // IJavaObject, the IJavaObject cast throws InvalidCastException.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        // by is the typed data-context handle that the source expression takes as its parameter m.
        // The source reads members through its DataContext property, typed here as
        // ListItemViewModel.
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListItemViewModel>();
        // Reads the cached target expression. Only while the field is still null does the block
        // below run the reflection lookup and tree building and then store the result, so later
        // calls skip straight to Bind.
        global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>> @if = ViewTextBinding012;
        global::System.Linq.Expressions.ParameterExpression @do;
        if (@if == null) {
            // The name "m" is only a label. The lambda is tied to this ParameterExpression object,
            // so the same object must be used both as the call argument and in the parameter list.
            @do = global::System.Linq.Expressions.Expression.Parameter(typeof(global::Android.Views.View), "m");
            // GetMethod looks among static methods of either visibility for Text taking exactly
            // one View. If nothing matched it would return null, and Expression.Call would then
            // throw ArgumentNullException. The null instance argument makes this a static call.
            @if = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::Android.Views.View, string>>(global::System.Linq.Expressions.Expression.Call((global::System.Linq.Expressions.Expression)null, typeof(global::VelvoTix.Android.Members.ViewBaseBindableMembers).GetMethod("Text", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Android.Views.View) }, null), new global::System.Linq.Expressions.Expression[] { @do }), new global::System.Linq.Expressions.ParameterExpression[] { @do });
            // Stores the finished tree so the reflection path runs only until this field is set.
            ViewTextBinding012 = @if;
        }
        // Bind starts the builder from the converted view and the target expression. @in carries
        // that target half into To below.
        VelvoTix.Bindings.BindingSyntax<global::Android.Views.View, string> @in = VelvoTix.Extensions.BindingBuilderExtensions.Bind(id, (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)@if);
        // @is is the same object as by under another name. It is passed to To as the source root.
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel> @is = by;
        // Same lazy fill as the target expression, but kept in its own field,
        // ContextTextBinding011.
        global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, string>> on = ContextTextBinding011;
        if (on == null) {
            // Reassigning @do is harmless because the target lambda already holds its own
            // ParameterExpression. This creates a distinct parameter of the extension type for the
            // source lambda.
            @do = global::System.Linq.Expressions.Expression.Parameter(typeof(VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>), "m");
            // Chains two property reads through their getter MethodInfo objects. get_DataContext
            // is looked up among instance methods of either visibility; get_AssetsCount is looked
            // up on ListItemViewModel among public methods only. Expression.Lambda throws
            // ArgumentException if the resulting body's type cannot be used as the declared string
            // result.
            on = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, string>>(global::System.Linq.Expressions.Expression.Property(global::System.Linq.Expressions.Expression.Property(@do, typeof(VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>).GetMethod("get_DataContext", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null)), typeof(global::ListItemViewModel).GetMethod("get_AssetsCount", new global::System.Type[] {})), new global::System.Linq.Expressions.ParameterExpression[] { @do });
            ContextTextBinding011 = on;
        }
        // To joins target and source with the builder-step delegate. That delegate is taken from
        // ActionCache.Instance.WeakBindingStep15 on the first call and kept in BuilderStep012, so
        // every later call passes the same instance. The metadata context is passed as null, and
        // only the Binding property of the builder's result is returned.
        return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, string>(@in, @is, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, string>>)on, RewardsViewBindings.ActionCache.BuilderStep012 ?? (RewardsViewBindings.ActionCache.BuilderStep012 = (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>)RewardsViewBindings.ActionCache.Instance.WeakBindingStep15), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Wires the view's Click event to DataContext.SelectCommand of a ListItemModel. The command
    /// expression is typed to return object, so it compiles whatever SelectCommand's declared type
    /// is. BindingParameterValue.DataContext is given as the parameter value, and the callback
    /// typed Action&lt;IBinding, View, extension, bool, metadata&gt; is passed as null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindItemClickCommand(object @as) {
        // Same View conversion as in BindAssetsCountText: a managed cast, then JavaCast for other
        // Java objects.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListItemModel>();
        // BindEvent names the event by the string "Click", so a misspelled name still compiles.
        // The SelectCommand lambda becomes an expression tree and is kept in
        // ContextValueBinding013 after the first call. The builder step comes from
        // ActionCache.Instance.WeakBindingStep16 through BuilderStep013.
        return VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>>(VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(id, "Click"), by, ContextValueBinding013 ?? (ContextValueBinding013 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, object>>)(m => m.DataContext.SelectCommand)), VelvoTix.Bindings.BindingParameterValue.DataContext, (global::System.Action<VelvoTix.Bindings.Interfaces.IBinding, global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, bool, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext>)null, RewardsViewBindings.ActionCache.BuilderStep013 ?? (RewardsViewBindings.ActionCache.BuilderStep013 = (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>)RewardsViewBindings.ActionCache.Instance.WeakBindingStep16), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Binds the view's Text to DataContext.DateDisplay of a ListItemModel. Both expressions come
    /// from lambdas and are cached with ??, in ViewTextBinding015 and ContextTextBinding014. Both
    /// generic value arguments are string, so target and source share one type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindItemDateDisplayText(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListItemModel>();
        return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding015 ?? (ViewTextBinding015 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>>)(ContextTextBinding014 ?? (ContextTextBinding014 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>>)(m => m.DataContext.DateDisplay))), new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(
            delegate(VelvoTix.Bindings.Interfaces.IBindingBuilderContext @do) {
                // The builder step is an inline delegate that passes true to Weak on the builder
                // context. Unlike the ActionCache steps, it is not stored anywhere, so each call
                // of the method creates a new Action.
                VelvoTix.Extensions.BindingBuilderExtensions.Weak(@do, true);
                return;
            }), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Binds the view's Text to DataContext.Dot of a ListItemModel, with its expressions cached in
    /// ViewTextBinding017 and ContextTextBinding016.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindItemDotText(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListItemModel>();
        return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding017 ?? (ViewTextBinding017 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>>)(ContextTextBinding016 ?? (ContextTextBinding016 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>>)(m => m.DataContext.Dot))), new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(
            delegate(VelvoTix.Bindings.Interfaces.IBindingBuilderContext @do) {
                // Same uncached inline step as BindItemDateDisplayText: it passes true to Weak,
                // and a new delegate is made on each call.
                VelvoTix.Extensions.BindingBuilderExtensions.Weak(@do, true);
                return;
            }), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Binds the view's Visible member to DataContext.Source of a ListItemModel. The generic
    /// arguments declare the target as bool and the source as string, so the two ends of this
    /// binding have different types. The builder step is the cached
    /// ActionCache.Instance.WeakBindingStep17.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindItemVisibilityFromSource(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListItemModel>();
        // BindItemSourceText reads the same Source member, but through its own field,
        // ContextTextBinding020. Changing one of these lambdas therefore does not change the
        // other.
        return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(id, ViewFlagBinding019 ?? (ViewFlagBinding019 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>>)(ContextTextBinding018 ?? (ContextTextBinding018 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>>)(m => m.DataContext.Source))), RewardsViewBindings.ActionCache.BuilderStep016 ?? (RewardsViewBindings.ActionCache.BuilderStep016 = (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>)RewardsViewBindings.ActionCache.Instance.WeakBindingStep17), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Binds the view's Text to DataContext.Source of a ListItemModel, string to string. The
    /// builder step comes from ActionCache.Instance.WeakBindingStep18 and is kept in
    /// BuilderStep017.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindItemSourceText(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListItemModel>();
        return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding021 ?? (ViewTextBinding021 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>>)(ContextTextBinding020 ?? (ContextTextBinding020 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>>)(m => m.DataContext.Source))), RewardsViewBindings.ActionCache.BuilderStep017 ?? (RewardsViewBindings.ActionCache.BuilderStep017 = (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>)RewardsViewBindings.ActionCache.Instance.WeakBindingStep18), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Uses ToAction instead of To, so no view member is set by the binding itself; the view is
    /// handled only inside the action. After the action, the cached builder step from
    /// WeakBindingStep19 and a literal true are passed, followed by a null metadata context.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindItemStatusAction(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        // The context handle is named @do here rather than by as in the sibling methods. Inside
        // the delegate below, by is the StatusKind parameter, not the handle.
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel> @do = VelvoTix.Bindings.Bind.DataContext<global::ListItemModel>();
        // The target expression is the view itself (v => v), so no view member is written
        // directly. The delegate receives the view together with the row's Status and hands both
        // to IconBinder.SetTransferStatusIcon.
        return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, global::Android.Views.View, global::StatusKind>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(id, ViewTargetBinding023 ?? (ViewTargetBinding023 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), @do, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, global::StatusKind>>)(ContextMemberBinding022 ?? (ContextMemberBinding022 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, global::StatusKind>>)(m => m.DataContext.Status))), new global::System.Action<global::Android.Views.View, global::StatusKind>(
            delegate(global::Android.Views.View @if, global::StatusKind by) {
                global::IconBinder.SetTransferStatusIcon(@if, (global::StatusKind)by);
                return;
            }), RewardsViewBindings.ActionCache.BuilderStep018 ?? (RewardsViewBindings.ActionCache.BuilderStep018 = (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>)RewardsViewBindings.ActionCache.Instance.WeakBindingStep19), true, (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Binds the view's Text to DataContext.Text of a ListItemModel. The fourth generic argument is
    /// LocalizedString while the target is string, so the source and target types differ. The
    /// source expression is cached in ContextLocalizedBinding024.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindItemLocalizedText(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListItemModel>();
        return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, global::LorbeTo.Localization.LocalizedString>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding025 ?? (ViewTextBinding025 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, global::LorbeTo.Localization.LocalizedString>>)(ContextLocalizedBinding024 ?? (ContextLocalizedBinding024 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.Text))), new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(
            delegate(VelvoTix.Bindings.Interfaces.IBindingBuilderContext @do) {
                // Uncached inline step: it passes true to Weak, and a new delegate is made on each
                // call.
                VelvoTix.Extensions.BindingBuilderExtensions.Weak(@do, true);
                return;
            }), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Drives one view-wide action from two flags. ToAction gets the identity target v =&gt; v,
    /// then the context handle with IsPending, then the same handle again with IsWarning. The
    /// cached ApplyViewFlags20, typed Action&lt;View, bool, bool&gt;, receives the view followed by
    /// those two values in that order, so swapping the two source expressions would swap the
    /// arguments it receives.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindItemPendingWarningState(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListItemModel>();
        // Both source expressions use the same by handle, so both flags are read from the same
        // row's data context. IsPending is cached in ContextFlagBinding027 and IsWarning in
        // ContextFlagBinding026.
        return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, global::Android.Views.View, bool, bool>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(id, ViewTargetBinding028 ?? (ViewTargetBinding028 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, bool>>)(ContextFlagBinding027 ?? (ContextFlagBinding027 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, bool>>)(m => m.DataContext.IsPending))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, bool>>)(ContextFlagBinding026 ?? (ContextFlagBinding026 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, bool>>)(m => m.DataContext.IsWarning))), RewardsViewBindings.ActionCache.ViewStep005 ?? (RewardsViewBindings.ActionCache.ViewStep005 = (global::System.Action<global::Android.Views.View, bool, bool>)RewardsViewBindings.ActionCache.Instance.ApplyViewFlags20), new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(
            delegate(VelvoTix.Bindings.Interfaces.IBindingBuilderContext @do) {
                // The builder step here is inline and uncached, while the view action above comes
                // from ActionCache.ViewStep005. Each call therefore allocates only this delegate.
                VelvoTix.Extensions.BindingBuilderExtensions.Weak(@do, true);
                return;
            }), true, (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Binds the view's Visible member to DataContext.IsExpanded of a ListItemModel. Both ends are
    /// bool, unlike the two VisibilityFromSource methods. The builder step comes from
    /// WeakBindingStep21 through BuilderStep021.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindItemExpandedVisibility(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListItemModel>();
        return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, bool>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(id, ViewFlagBinding030 ?? (ViewFlagBinding030 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, bool>>)(ContextFlagBinding029 ?? (ContextFlagBinding029 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, bool>>)(m => m.DataContext.IsExpanded))), RewardsViewBindings.ActionCache.BuilderStep021 ?? (RewardsViewBindings.ActionCache.BuilderStep021 = (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>)RewardsViewBindings.ActionCache.Instance.WeakBindingStep21), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    
    /// <summary>
    /// Wires the view's Click event to DataContext.SelectCommand of a ListModel. It has the same
    /// shape as BindItemClickCommand but uses its own fields, ContextValueBinding031 and
    /// BuilderStep022. A change to one of the two click bindings is not picked up by the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindListClickCommand(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListModel>();
        // BindingParameterValue.DataContext is given as the parameter value, and the callback
        // argument is null, as in the item version.
        return VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>>(VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(id, "Click"), by, ContextValueBinding031 ?? (ContextValueBinding031 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, object>>)(m => m.DataContext.SelectCommand)), VelvoTix.Bindings.BindingParameterValue.DataContext, (global::System.Action<VelvoTix.Bindings.Interfaces.IBinding, global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, bool, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext>)null, RewardsViewBindings.ActionCache.BuilderStep022 ?? (RewardsViewBindings.ActionCache.BuilderStep022 = (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>)RewardsViewBindings.ActionCache.Instance.WeakBindingStep22), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Binds the view's Text to DataContext.DateDisplay of a ListModel. Its expressions are cached
    /// in ViewTextBinding033 and ContextTextBinding032.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindListDateDisplayText(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListModel>();
        return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding033 ?? (ViewTextBinding033 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>)(ContextTextBinding032 ?? (ContextTextBinding032 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>)(m => m.DataContext.DateDisplay))), new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(
            delegate(VelvoTix.Bindings.Interfaces.IBindingBuilderContext @do) {
                // Uncached inline step: it passes true to Weak, and a new delegate is made on each
                // call.
                VelvoTix.Extensions.BindingBuilderExtensions.Weak(@do, true);
                return;
            }), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Binds the view's Text to DataContext.Dot of a ListModel. Unlike BindItemDotText, its builder
    /// step is the cached WeakBindingStep23 delegate rather than an inline one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindListDotText(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListModel>();
        return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding035 ?? (ViewTextBinding035 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>)(ContextTextBinding034 ?? (ContextTextBinding034 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>)(m => m.DataContext.Dot))), RewardsViewBindings.ActionCache.BuilderStep024 ?? (RewardsViewBindings.ActionCache.BuilderStep024 = (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>)RewardsViewBindings.ActionCache.Instance.WeakBindingStep23), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Binds the view's Visible member to DataContext.Source of a ListModel, with a bool target and
    /// a string source. It uses an inline Weak step, while the item version uses a cached
    /// ActionCache delegate.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindListVisibilityFromSource(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListModel>();
        return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(id, ViewFlagBinding037 ?? (ViewFlagBinding037 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>)(ContextTextBinding036 ?? (ContextTextBinding036 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>)(m => m.DataContext.Source))), new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(
            delegate(VelvoTix.Bindings.Interfaces.IBindingBuilderContext @do) {
                // A new delegate is made on each call, and it passes true to Weak.
                VelvoTix.Extensions.BindingBuilderExtensions.Weak(@do, true);
                return;
            }), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Binds the view's Text to DataContext.Source of a ListModel. Its expressions are kept in
    /// ViewTextBinding039 and ContextTextBinding038, separate from the Visible binding on the same
    /// member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindListSourceText(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListModel>();
        return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding039 ?? (ViewTextBinding039 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>)(ContextTextBinding038 ?? (ContextTextBinding038 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>)(m => m.DataContext.Source))), RewardsViewBindings.ActionCache.BuilderStep026 ?? (RewardsViewBindings.ActionCache.BuilderStep026 = (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>)RewardsViewBindings.ActionCache.Instance.WeakBindingStep24), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Binds the view's Text to DataContext.RateTitle of a ListModel. The source is typed
    /// LocalizedString and the target string. The builder step comes from WeakBindingStep25 through
    /// BuilderStep027.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindListRateTitleText(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListModel>();
        return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::LorbeTo.Localization.LocalizedString>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding041 ?? (ViewTextBinding041 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::LorbeTo.Localization.LocalizedString>>)(ContextLocalizedBinding040 ?? (ContextLocalizedBinding040 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.RateTitle))), RewardsViewBindings.ActionCache.BuilderStep027 ?? (RewardsViewBindings.ActionCache.BuilderStep027 = (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>)RewardsViewBindings.ActionCache.Instance.WeakBindingStep25), (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
    /// <summary>
    /// Sets up a view-wide action driven by DataContext.Status of a ListModel, with v =&gt; v as
    /// the identity target. The action, the builder step from WeakBindingStep27 and the trailing
    /// true argument are passed in that order. All three delegates come from ActionCache fields, so
    /// repeated calls reuse them instead of allocating new ones.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindListStatusAction(object @as) {
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel> by = VelvoTix.Bindings.Bind.DataContext<global::ListModel>();
        // This has the same shape as BindListStatusAction's item counterpart,
        // BindItemStatusAction. Here, though, the status goes through the cached ApplyViewItem26
        // delegate instead of an inline call to IconBinder.SetTransferStatusIcon. Only the view and the Status value
        // reach it.
        return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::Android.Views.View, global::StatusKind>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(id, ViewTargetBinding043 ?? (ViewTargetBinding043 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), by, (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::StatusKind>>)(ContextMemberBinding042 ?? (ContextMemberBinding042 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::StatusKind>>)(m => m.DataContext.Status))), RewardsViewBindings.ActionCache.ViewStep006 ?? (RewardsViewBindings.ActionCache.ViewStep006 = (global::System.Action<global::Android.Views.View, global::StatusKind>)RewardsViewBindings.ActionCache.Instance.ApplyViewItem26), RewardsViewBindings.ActionCache.BuilderStep028 ?? (RewardsViewBindings.ActionCache.BuilderStep028 = (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>)RewardsViewBindings.ActionCache.Instance.WeakBindingStep27), true, (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext)null).Binding;
    }
}
#pragma warning restore 1591
