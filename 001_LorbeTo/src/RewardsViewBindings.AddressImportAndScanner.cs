internal sealed partial class RewardsViewBindings
{
    /// <summary>
    /// Binds a view's Text to one string built from two WalletContext values, Coin.DisplayedBalance
    /// (a nullable BigDecimal) and Coin.Coin (a CoinInfo). The cached FormatNullableDecimal008
    /// delegate combines them, and the method returns the IBinding taken from the Binding property
    /// of the chain's result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindCoinBalanceText2(object @as)
    {
        // The target arrives typed as object. When it is already a managed Android View, the
        // as-cast supplies it here and the branch below is skipped.
        global::Android.Views.View id = @as as global::Android.Views.View;
        // Any other target is treated as a Java peer. The hard cast to IJavaObject throws
        // InvalidCastException for an object that is neither a View nor a Java object, and
        // JavaCast then yields a View for that Java instance. Every method below begins with this
        // same conversion.
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // temp0_ is the typed WalletContext data-context handle. The same instance is passed for
        // both source arguments below, so both values are read from one context.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::WalletContext>();
        // Each expression tree and delegate is built on first use and kept in its field through
        // the `x ?? (x = ...)` form, so later calls reuse it. The check has no lock, so two
        // concurrent first calls may each build one, and the later assignment stays. The
        // formatter's Func takes (BigDecimal?, CoinInfo) in the order the two source expressions
        // are listed, so reordering the sources without changing the Func and the generic
        // arguments will not compile.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::System.Nullable<global::Singulink.Numerics.BigDecimal>, CoinInfo, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding313 ?? (ViewTextBinding313 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), temp0_, ContextMemberBinding312 ?? (ContextMemberBinding312 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::System.Nullable<global::Singulink.Numerics.BigDecimal>>>)(m => m.DataContext.Coin.DisplayedBalance)), temp0_, ContextMemberBinding311 ?? (ContextMemberBinding311 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, CoinInfo>>)(m => m.DataContext.Coin.Coin)), global::RewardsViewBindings.ActionCache.ValueFunc017 ?? (global::RewardsViewBindings.ActionCache.ValueFunc017 = new global::System.Func<global::System.Nullable<global::Singulink.Numerics.BigDecimal>, CoinInfo, string>(global::RewardsViewBindings.ActionCache.Instance.FormatNullableDecimal008)), global::RewardsViewBindings.ActionCache.BuilderStep181 ?? (global::RewardsViewBindings.ActionCache.BuilderStep181 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingStep009)), true, null).Binding;
    }

    /// <summary>
    /// Binds a view's Text to a string built from Address.TotalDisplayedBalanceCurrency and
    /// Address.Currency on WalletContext, combined by the cached FormatNullableDecimal010 delegate.
    /// The builder step comes from WeakBindingStep011.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindAddressBalanceText(object @as)
    {
        // Same View conversion as the other methods: the direct cast when the target is a View,
        // otherwise JavaCast over the IJavaObject.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // One context handle again serves both source expressions, which read
        // Address.TotalDisplayedBalanceCurrency and Address.Currency.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::WalletContext>();
        // The generic arguments must line up with the pieces passed: View and string for the
        // target, then the context type twice, then BigDecimal?, CurrencyCode and the string
        // result that FormatNullableDecimal010 returns. A change to either source member's type
        // must be carried into this list and into the Func.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::System.Nullable<global::Singulink.Numerics.BigDecimal>, CurrencyCode, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding316 ?? (ViewTextBinding316 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), temp0_, ContextMemberBinding315 ?? (ContextMemberBinding315 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::System.Nullable<global::Singulink.Numerics.BigDecimal>>>)(m => m.DataContext.Address.TotalDisplayedBalanceCurrency)), temp0_, ContextMemberBinding314 ?? (ContextMemberBinding314 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, CurrencyCode>>)(m => m.DataContext.Address.Currency)), global::RewardsViewBindings.ActionCache.ValueFunc018 ?? (global::RewardsViewBindings.ActionCache.ValueFunc018 = new global::System.Func<global::System.Nullable<global::Singulink.Numerics.BigDecimal>, CurrencyCode, string>(global::RewardsViewBindings.ActionCache.Instance.FormatNullableDecimal010)), global::RewardsViewBindings.ActionCache.BuilderStep182 ?? (global::RewardsViewBindings.ActionCache.BuilderStep182 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingStep011)), true, null).Binding;
    }

    /// <summary>
    /// Reads the same two Address values as BindAddressBalanceText, but uses its own cache fields
    /// (317 to 319), its own formatter FormatNullableDecimal012 and its own builder step
    /// WeakBindingStep013. The two bindings share no cached objects, so either one can be changed
    /// without touching the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindAddressBalanceAlternate(object @as)
    {
        // The target is converted to a View first; a non-View, non-Java target throws at the
        // IJavaObject cast.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::WalletContext>();
        // Because the cache fields are separate, this method builds its own copy of the two source
        // trees on its first call, even though they read the same members as
        // BindAddressBalanceText.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::System.Nullable<global::Singulink.Numerics.BigDecimal>, CurrencyCode, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding319 ?? (ViewTextBinding319 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), temp0_, ContextMemberBinding318 ?? (ContextMemberBinding318 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::System.Nullable<global::Singulink.Numerics.BigDecimal>>>)(m => m.DataContext.Address.TotalDisplayedBalanceCurrency)), temp0_, ContextMemberBinding317 ?? (ContextMemberBinding317 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, CurrencyCode>>)(m => m.DataContext.Address.Currency)), global::RewardsViewBindings.ActionCache.ValueFunc019 ?? (global::RewardsViewBindings.ActionCache.ValueFunc019 = new global::System.Func<global::System.Nullable<global::Singulink.Numerics.BigDecimal>, CurrencyCode, string>(global::RewardsViewBindings.ActionCache.Instance.FormatNullableDecimal012)), global::RewardsViewBindings.ActionCache.BuilderStep183 ?? (global::RewardsViewBindings.ActionCache.BuilderStep183 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingStep013)), true, null).Binding;
    }

    /// <summary>
    /// Binds a view's Visible flag to WalletContext.IsSingleCoin. The bool is passed through the
    /// cached Func&lt;bool, bool&gt; NegateFlag014 before it reaches the view.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindSingleCoinVisibility2(object @as)
    {
        // Converts the incoming target to a View in the same way as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // The single context handle is used for the one bool source.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::WalletContext>();
        // This To overload takes five generic arguments: the view, the bool target, the context
        // type, the bool source and the bool that NegateFlag014 returns. The builder step is
        // written inline here rather than taken from ActionCache, so it has no cache field.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, bool, bool>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(id, ViewVisibleBinding321 ?? (ViewVisibleBinding321 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), temp0_, ContextValueBinding320 ?? (ContextValueBinding320 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, bool>>)(m => m.DataContext.IsSingleCoin)), global::RewardsViewBindings.ActionCache.ValueFunc020 ?? (global::RewardsViewBindings.ActionCache.ValueFunc020 = new global::System.Func<bool, bool>(global::RewardsViewBindings.ActionCache.Instance.NegateFlag014)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(m =>
        {
            // The inline step's only setting is Weak(m, true) on the builder context it receives.
            global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(m, true);
            return;
        }), true, null).Binding;
    }

    /// <summary>
    /// Binds the view's Click event, named by a string, to WalletContext.MenuCommand. ToCommand
    /// receives only the event syntax, the context, the command expression and the cached step
    /// WeakBindingStep015.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindMenuCommandOnClick(object @as)
    {
        // The conversion runs before the event is bound, so BindEvent always receives a View.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // The context handle is typed for WalletContext, which fixes the type on which MenuCommand
        // is looked up.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::WalletContext>();
        // The event is chosen by the literal "Click", so a misspelt or renamed event is not caught
        // at compile time. The command expression is typed object, so whatever type MenuCommand
        // has fits it.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>>(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(id, "Click"), temp0_, ContextValueBinding322 ?? (ContextValueBinding322 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, object>>)(m => m.DataContext.MenuCommand)), global::RewardsViewBindings.ActionCache.BuilderStep185 ?? (global::RewardsViewBindings.ActionCache.BuilderStep185 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingStep015)), null).Binding;
    }

    /// <summary>
    /// Applies ItemViewModel4.Icon to the view itself. The target expression v =&gt; v yields the
    /// view, and an inline action passes the view and the IconSource to IconBinder.SetIcon with
    /// null and false as its last two arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindItemIcon(object @as)
    {
        // Same View conversion as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // The data-context type here is ItemViewModel4, not WalletContext, so this method binds
        // against a different view model than the ones above.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel4> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel4>();
        // ToAction's last two generic arguments (View, IconSource) are the parameter types of the
        // action. The target expression must therefore yield a View and the source must yield an
        // IconSource. The action is created inline, while the builder step is cached as
        // BuilderStep187.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel4>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(id, ViewTargetBinding325 ?? (ViewTargetBinding325 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), temp0_, ContextItemBinding324 ?? (ContextItemBinding324 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel4>, global::IconSource>>)(m => m.DataContext.Icon)), new global::System.Action<global::Android.Views.View, global::IconSource>((@if, by) => global::IconBinder.SetIcon(@if, by, null, false)), global::RewardsViewBindings.ActionCache.BuilderStep187 ?? (global::RewardsViewBindings.ActionCache.BuilderStep187 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingStep017)), true, null).Binding;
    }

    /// <summary>
    /// Binds a view's Text to ItemViewModel4.Title, a LocalizedString. Unlike the balance bindings,
    /// no formatter delegate is passed: the four-argument To overload pairs the string target
    /// directly with the LocalizedString source.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindTitleText(object @as)
    {
        // Same View conversion as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // Uses the ItemViewModel4 context, as BindItemIcon does.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel4> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel4>();
        // The only cached pieces are the Text target tree, the Title source tree and the builder
        // step BuilderStep188.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel4>, global::LorbeTo.Localization.LocalizedString>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding327 ?? (ViewTextBinding327 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), temp0_, ContextLocalizedBinding326 ?? (ContextLocalizedBinding326 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel4>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.Title)), global::RewardsViewBindings.ActionCache.BuilderStep188 ?? (global::RewardsViewBindings.ActionCache.BuilderStep188 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingStep018)), null).Binding;
    }

    /// <summary>
    /// Binds a view's Text to ItemViewModel4.Subtitle. Source and target are both string, so no
    /// conversion delegate appears.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindSubtitleText(object @as)
    {
        // Same View conversion as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // The context handle for ItemViewModel4 again selects where Subtitle is read from.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel4> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel4>();
        // The builder step is an inline delegate instead of an ActionCache entry; its body calls
        // Weak(m, true).
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel4>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding329 ?? (ViewTextBinding329 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), temp0_, ContextTextBinding328 ?? (ContextTextBinding328 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel4>, string>>)(m => m.DataContext.Subtitle)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(m =>
        {
            global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(m, true);
            return;
        }), null).Binding;
    }

    /// <summary>
    /// Applies FlagValue.Icon to the view through the same inline IconBinder.SetIcon(view, icon,
    /// null, false) call that BindItemIcon uses. Here the context type is FlagValue, and the
    /// builder step is inline rather than cached.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindItemIconWeak(object @as)
    {
        // Same View conversion as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // The FlagValue context handle means Icon is resolved on FlagValue, not ItemViewModel4.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FlagValue> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::FlagValue>();
        // The target tree v => v and the Icon source tree are cached in ViewTargetBinding339 and
        // ContextItemBinding338. Both delegates are built inline.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FlagValue>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(id, ViewTargetBinding339 ?? (ViewTargetBinding339 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), temp0_, ContextItemBinding338 ?? (ContextItemBinding338 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FlagValue>, global::IconSource>>)(m => m.DataContext.Icon)), new global::System.Action<global::Android.Views.View, global::IconSource>((@if, by) => global::IconBinder.SetIcon(@if, by, null, false)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(m =>
        {
            global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(m, true);
            return;
        }), true, null).Binding;
    }

    /// <summary>
    /// Binds a view's Text to the Name that FlagValue exposes as an IHasLocalizedName. The source
    /// tree is built by hand with reflection instead of from a lambda, and it is kept in
    /// ContextLocalizedBinding340 so the reflection runs only until the field is set.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindLocalizedName(object @as)
    {
        // Same View conversion as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FlagValue> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::FlagValue>();
        // The view side is prepared first and held in textSyntax. It is joined to nameExpression
        // only in the final To call.
        global::VelvoTix.Bindings.BindingSyntax<global::Android.Views.View, string> textSyntax = global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding341 ?? (ViewTextBinding341 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))));
        // The cached tree is read into a local once, so the rest of the call uses that one tree
        // even if the field is assigned again meanwhile.
        global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FlagValue>, global::LorbeTo.Localization.LocalizedString>> nameExpression = ContextLocalizedBinding340;
        if (nameExpression == null)
        {
            // The parameter is named "m", like the lambda parameters in the other source
            // expressions, and it has the exact context-handle type that the To overload expects.
            global::System.Linq.Expressions.ParameterExpression contextParameter = global::System.Linq.Expressions.Expression.Parameter(typeof(global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FlagValue>), "m");
            // get_DataContext is looked up among public and non-public instance methods. If no
            // such getter is found, GetMethod returns null and Expression.Property throws
            // ArgumentNullException.
            global::System.Linq.Expressions.Expression dataContext = global::System.Linq.Expressions.Expression.Property(contextParameter, typeof(global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FlagValue>).GetMethod("get_DataContext", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null));
            // The Name getter comes from IHasLocalizedName, not from FlagValue, so the tree reads
            // the interface member. Expression.Property throws ArgumentException unless the
            // DataContext expression's type can be used as an IHasLocalizedName.
            global::System.Linq.Expressions.Expression name = global::System.Linq.Expressions.Expression.Property(dataContext, typeof(global::IHasLocalizedName).GetMethod("get_Name", global::System.Type.EmptyTypes));
            // Expression.Lambda checks that the body's type fits the declared LocalizedString
            // return type and throws if Name's type does not.
            nameExpression = global::System.Linq.Expressions.Expression.Lambda<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FlagValue>, global::LorbeTo.Localization.LocalizedString>>(name, contextParameter);
            // The tree is stored only after it has been built successfully; a failed build leaves
            // the field null, so the next call tries again.
            ContextLocalizedBinding340 = nameExpression;
        }

        // The builder step passed with the hand-built tree is inline and calls Weak(m, true).
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::FlagValue>, global::LorbeTo.Localization.LocalizedString>(textSyntax, temp0_, nameExpression, new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(m =>
        {
            global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(m, true);
            return;
        }), null).Binding;
    }

    /// <summary>
    /// Binds the view's "Scanned" event to BarcodeScannerView.ScanCommand. The cached
    /// ResolveEventArgsText030 delegate fills the slot that produces an object from the binding,
    /// the view, the context and the metadata.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindScannedCommand(object @as)
    {
        // Same View conversion as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // Here the data-context type is BarcodeScannerView itself, so ScanCommand, CloseCommand
        // and ScanQrCodeTitle are read from that type.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::BarcodeScannerView> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::BarcodeScannerView>();
        // The null is cast to the five-parameter Action type so that overload resolution can pick
        // the ToCommand overload that has this parameter. A bare null could match parameters in
        // more than one overload. The event is again chosen by a string literal.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::BarcodeScannerView>>(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(id, "Scanned"), temp0_, ContextValueBinding349 ?? (ContextValueBinding349 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::BarcodeScannerView>, object>>)(m => m.DataContext.ScanCommand)), global::RewardsViewBindings.ActionCache.ValueFunc024 ?? (global::RewardsViewBindings.ActionCache.ValueFunc024 = new global::System.Func<global::VelvoTix.Bindings.Interfaces.IBinding, global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::BarcodeScannerView>, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext, object>(global::RewardsViewBindings.ActionCache.Instance.ResolveEventArgsText030)), (global::System.Action<global::VelvoTix.Bindings.Interfaces.IBinding, global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::BarcodeScannerView>, bool, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext>)null, global::RewardsViewBindings.ActionCache.BuilderStep199 ?? (global::RewardsViewBindings.ActionCache.BuilderStep199 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingStep031)), null).Binding;
    }

    /// <summary>
    /// Binds the view's Click event to BarcodeScannerView.CloseCommand, with the cached step
    /// WeakBindingStep032.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindCloseCommand(object @as)
    {
        // Same View conversion as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // One BarcodeScannerView context handle supplies the command expression.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::BarcodeScannerView> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::BarcodeScannerView>();
        // This uses the shorter ToCommand overload seen in BindMenuCommandOnClick: no
        // object-producing delegate and no explicit null.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::BarcodeScannerView>>(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(id, "Click"), temp0_, ContextValueBinding350 ?? (ContextValueBinding350 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::BarcodeScannerView>, object>>)(m => m.DataContext.CloseCommand)), global::RewardsViewBindings.ActionCache.BuilderStep200 ?? (global::RewardsViewBindings.ActionCache.BuilderStep200 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingStep032)), null).Binding;
    }

    /// <summary>
    /// Binds a view's Text to BarcodeScannerView.ScanQrCodeTitle, a LocalizedString. As in
    /// BindTitleText, no converter delegate is passed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindScanQrCodeTitle(object @as)
    {
        // Same View conversion as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // The context handle is typed for BarcodeScannerView.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::BarcodeScannerView> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::BarcodeScannerView>();
        // The target and source trees are cached in ViewTextBinding352 and
        // ContextLocalizedBinding351, and the step in BuilderStep201.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::BarcodeScannerView>, global::LorbeTo.Localization.LocalizedString>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding352 ?? (ViewTextBinding352 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), temp0_, ContextLocalizedBinding351 ?? (ContextLocalizedBinding351 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::BarcodeScannerView>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.ScanQrCodeTitle)), global::RewardsViewBindings.ActionCache.BuilderStep201 ?? (global::RewardsViewBindings.ActionCache.BuilderStep201 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingStep033)), null).Binding;
    }

    /// <summary>
    /// Applies NetworkViewModel.Icon to the view itself. Instead of the inline SetIcon lambda used
    /// for ItemViewModel4 and FlagValue, the value goes to the cached
    /// ActionCache.Instance.ViewMemberBinding035 delegate.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindProbabilityIcon(object @as)
    {
        // Same View conversion as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // NetworkViewModel is the data-context type for this and the three bindings that follow.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::NetworkViewModel> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::NetworkViewModel>();
        // Both the applying action (IconAction025) and the builder step (BuilderStep202) are
        // cached, so after the first call the only objects built here are the context handle and
        // the binding chain.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::NetworkViewModel>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(id, ViewTargetBinding355 ?? (ViewTargetBinding355 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), temp0_, ContextItemBinding354 ?? (ContextItemBinding354 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::NetworkViewModel>, global::IconSource>>)(m => m.DataContext.Icon)), global::RewardsViewBindings.ActionCache.IconAction025 ?? (global::RewardsViewBindings.ActionCache.IconAction025 = new global::System.Action<global::Android.Views.View, global::IconSource>(global::RewardsViewBindings.ActionCache.Instance.ViewMemberBinding035)), global::RewardsViewBindings.ActionCache.BuilderStep202 ?? (global::RewardsViewBindings.ActionCache.BuilderStep202 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingStep036)), true, null).Binding;
    }

    /// <summary>
    /// Applies NetworkViewModel.NetworkIcon to the view through the cached ViewMemberBinding037
    /// delegate. The shape is the same as BindProbabilityIcon, but the source member and every
    /// cache field differ.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindNetworkIcon3(object @as)
    {
        // Same View conversion as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // The context handle here again targets NetworkViewModel.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::NetworkViewModel> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::NetworkViewModel>();
        // The source is NetworkIcon rather than Icon, so the two icon bindings on NetworkViewModel
        // can drive different views independently.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::NetworkViewModel>, global::Android.Views.View, global::IconSource>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(id, ViewTargetBinding357 ?? (ViewTargetBinding357 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), temp0_, ContextItemBinding356 ?? (ContextItemBinding356 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::NetworkViewModel>, global::IconSource>>)(m => m.DataContext.NetworkIcon)), global::RewardsViewBindings.ActionCache.IconAction026 ?? (global::RewardsViewBindings.ActionCache.IconAction026 = new global::System.Action<global::Android.Views.View, global::IconSource>(global::RewardsViewBindings.ActionCache.Instance.ViewMemberBinding037)), global::RewardsViewBindings.ActionCache.BuilderStep203 ?? (global::RewardsViewBindings.ActionCache.BuilderStep203 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingStep038)), true, null).Binding;
    }

    /// <summary>
    /// Binds a view's Text to NetworkViewModel.Probability, which is already a string, so no
    /// converter is passed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindProbabilityText(object @as)
    {
        // Same View conversion as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // The Probability value is read through this NetworkViewModel context handle.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::NetworkViewModel> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::NetworkViewModel>();
        // The trees are cached in ViewTextBinding359 and ContextTextBinding358, and the step comes
        // from WeakBindingStep039.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::NetworkViewModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(id, ViewTextBinding359 ?? (ViewTextBinding359 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), temp0_, ContextTextBinding358 ?? (ContextTextBinding358 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::NetworkViewModel>, string>>)(m => m.DataContext.Probability)), global::RewardsViewBindings.ActionCache.BuilderStep204 ?? (global::RewardsViewBindings.ActionCache.BuilderStep204 = new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(global::RewardsViewBindings.ActionCache.Instance.WeakBindingStep039)), null).Binding;
    }

    /// <summary>
    /// Applies NetworkViewModel.ProbabilityLevel to the view itself through an inline action that
    /// calls IconBinder.ApplyProbabilityLevel(view, level).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindProbabilityLevelIcon(object @as)
    {
        // Same View conversion as the other methods.
        global::Android.Views.View id = @as as global::Android.Views.View;
        if (!(@as is global::Android.Views.View))
        {
            id = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as);
        }

        // The ProbabilityLevel value is read through this NetworkViewModel context handle.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::NetworkViewModel> temp0_ = global::VelvoTix.Bindings.Bind.DataContext<global::NetworkViewModel>();
        // ToAction's last generic argument is ProbabilityLevel, so the source tree must yield that
        // type and the action must accept it. The builder step is inline and calls Weak(m, true),
        // as in the other inline steps.
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::NetworkViewModel>, global::Android.Views.View, global::ProbabilityLevel>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(id, ViewTargetBinding361 ?? (ViewTargetBinding361 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), temp0_, ContextDbBinding360 ?? (ContextDbBinding360 = (global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::NetworkViewModel>, global::ProbabilityLevel>>)(m => m.DataContext.ProbabilityLevel)), new global::System.Action<global::Android.Views.View, global::ProbabilityLevel>((@if, by) => global::IconBinder.ApplyProbabilityLevel(@if, by)), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(m =>
        {
            global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(m, true);
            return;
        }), true, null).Binding;
    }
}
