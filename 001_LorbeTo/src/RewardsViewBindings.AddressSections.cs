internal sealed partial class RewardsViewBindings
{
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindCoinBalanceText(object target)
    {
        // `as` returns the target itself when it is already a managed Android View. For anything
        // else it returns null, and the branch below resolves the view.
        global::Android.Views.View view = target as global::Android.Views.View;
        // This repeats the type test from the `as` above, so the JavaCast branch runs only when
        // the plain cast gave null. A managed View never goes through JavaCast.
        if (!(target is global::Android.Views.View))
        {
            // A target that is not a managed View is cast to IJavaObject and converted with
            // JavaCast. If the target does not implement IJavaObject, the explicit cast throws
            // InvalidCastException here, before any data context or binding is created.
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        // The same context object is passed to To twice, once for each source path. Both paths are
        // therefore read from one TokenViewModel data context.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::TokenViewModel> context = VelvoTix.Bindings.Bind.DataContext<global::TokenViewModel>();
        // Binds Text to two TokenViewModel paths, CoinBalance.DisplayedBalance and
        // CoinBalance.Coin, and passes both to ValueFunc011, which wraps
        // ActionCache.Instance.FormatDecimalText151 and produces the string. Each `??` assignment
        // builds its expression tree or delegate only when the field is null, stores it in badt,
        // bads, badr or ValueFunc011, and reuses it on later calls. The converter takes the values
        // in path order: the nullable BigDecimal first, then the CoinInfo.
        return VelvoTix.Extensions.BindingBuilderExtensions.To(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, badt ?? (badt = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), context, bads ?? (bads = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::TokenViewModel>, global::System.Nullable<global::Singulink.Numerics.BigDecimal>>>)(m => m.DataContext.CoinBalance.DisplayedBalance)), context, badr ?? (badr = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::TokenViewModel>, CoinInfo>>)(m => m.DataContext.CoinBalance.Coin)), RewardsViewBindings.ActionCache.ValueFunc011 ?? (RewardsViewBindings.ActionCache.ValueFunc011 = new global::System.Func<global::System.Nullable<global::Singulink.Numerics.BigDecimal>, CoinInfo, string>(RewardsViewBindings.ActionCache.Instance.FormatDecimalText151)), new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(static (global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext builder) => 
        {
            // The builder callback calls Weak with true. It is created inline here, not taken from
            // ActionCache like the callback in BindCoinBalanceCurrencyText.
            VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true);
            return;
        }), true, null).Binding;
    }

    /// <summary>
    /// Has the same shape as BindCoinBalanceText, but the two sources are
    /// CoinBalance.DisplayedBalanceCurrency and CoinBalance.Currency. So ValueFunc012, wrapping
    /// FormatDecimalTextAlt152, receives a CurrencyCode where the other method receives a CoinInfo.
    /// The builder callback is the cached BuilderStep160 delegate around WeakBindingStep153, not an
    /// inline lambda.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindCoinBalanceCurrencyText(object target)
    {
        // Resolves target to a View in the same way as BindCoinBalanceText: a managed View is used
        // as is, and any other object goes through IJavaObject and JavaCast.
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::TokenViewModel> context = VelvoTix.Bindings.Bind.DataContext<global::TokenViewModel>();
        // Both source paths start at CoinBalance on the TokenViewModel. The converter receives the
        // nullable amount first and the CurrencyCode second. The delegates are cached in badw,
        // badv, badu, ValueFunc012 and BuilderStep160, so every call after the first reuses the
        // same instances.
        return VelvoTix.Extensions.BindingBuilderExtensions.To(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, badw ?? (badw = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), context, badv ?? (badv = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::TokenViewModel>, global::System.Nullable<global::Singulink.Numerics.BigDecimal>>>)(m => m.DataContext.CoinBalance.DisplayedBalanceCurrency)), context, badu ?? (badu = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::TokenViewModel>, CurrencyCode>>)(m => m.DataContext.CoinBalance.Currency)), RewardsViewBindings.ActionCache.ValueFunc012 ?? (RewardsViewBindings.ActionCache.ValueFunc012 = new global::System.Func<global::System.Nullable<global::Singulink.Numerics.BigDecimal>, CurrencyCode, string>(RewardsViewBindings.ActionCache.Instance.FormatDecimalTextAlt152)), RewardsViewBindings.ActionCache.BuilderStep160 ?? (RewardsViewBindings.ActionCache.BuilderStep160 = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep153)), true, null).Binding;
    }

    /// <summary>
    /// Uses ToAction instead of To. The view-side expression is the identity `v =&gt; v`, so no
    /// bindable member such as Text or Visible is named. Instead, the cached ViewStep024 action,
    /// wrapping ApplyViewValueNull155, receives the view together with the IconSource read from
    /// Address.Icon.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindAddressIconImage(object target)
    {
        // ToAction passes the view to the ViewStep024 action, so the view resolved here is the
        // object that action works on.
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        // The paths here and in the next two methods are typed against AddressCoinBalance, not TokenViewModel.
        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressCoinBalance> context = VelvoTix.Bindings.Bind.DataContext<global::AddressCoinBalance>();
        // ViewStep024 and BuilderStep162 are stored on ActionCache the first time this runs. Every
        // binding this method creates afterwards shares those two delegate instances, and the
        // identity expression is reused from badz.
        return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressCoinBalance>, global::Android.Views.View, global::IconSource>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, badz ?? (badz = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), context, bady ?? (bady = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressCoinBalance>, global::IconSource>>)(m => m.DataContext.Address.Icon)), RewardsViewBindings.ActionCache.ViewStep024 ?? (RewardsViewBindings.ActionCache.ViewStep024 = new global::System.Action<global::Android.Views.View, global::IconSource>(RewardsViewBindings.ActionCache.Instance.ApplyViewValueNull155)), RewardsViewBindings.ActionCache.BuilderStep162 ?? (RewardsViewBindings.ActionCache.BuilderStep162 = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep156)), true, null).Binding;
    }

    /// <summary>
    /// Binds Text to the whole Address of the AddressCoinBalance context, not to one of its
    /// members. A single-source converter turns that Address into a LocalizedString through
    /// NameResolver.GetNameOrDefault.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindAddressNameText2(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressCoinBalance> context = VelvoTix.Bindings.Bind.DataContext<global::AddressCoinBalance>();
        // The converter lambda is static, so it captures nothing from this method; its only input
        // is the Address read through the baea path. The Text expression is cached in
        // ViewTextBinding276 rather than a four-letter field, but it is created the same lazy way.
        return VelvoTix.Extensions.BindingBuilderExtensions.To(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding276 ?? (ViewTextBinding276 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), context, baea ?? (baea = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressCoinBalance>, global::Address>>)(m => m.DataContext.Address)), new global::System.Func<global::Address, global::LorbeTo.Localization.LocalizedString>(static (global::Address address) => 
        {
            // The Address from the path is passed as the first argument, and null as the second.
            return global::NameResolver.GetNameOrDefault(address, null);
        }), new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(static (global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext builder) => 
        {
            VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true);
            return;
        }), true, null).Binding;
    }

    /// <summary>
    /// Uses the same two-source pattern as BindCoinBalanceText, with one difference. Balance and
    /// Coin are read directly off AddressCoinBalance, not through a CoinBalance member, and
    /// formatting goes through ValueFunc014, wrapping FormatDecimalTextThird157. The converter
    /// again receives the nullable BigDecimal before the CoinInfo.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindBalanceCoinText(object target)
    {
        // The view is resolved as in the methods above; a target that is neither a View nor an
        // IJavaObject throws before binding.
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressCoinBalance> context = VelvoTix.Bindings.Bind.DataContext<global::AddressCoinBalance>();
        // baee holds the Text expression, baed the Balance path, baec the Coin path and
        // ValueFunc014 the converter. Each is assigned once and reused while it stays non-null.
        return VelvoTix.Extensions.BindingBuilderExtensions.To(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, baee ?? (baee = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), context, baed ?? (baed = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressCoinBalance>, global::System.Nullable<global::Singulink.Numerics.BigDecimal>>>)(m => m.DataContext.Balance)), context, baec ?? (baec = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::AddressCoinBalance>, CoinInfo>>)(m => m.DataContext.Coin)), RewardsViewBindings.ActionCache.ValueFunc014 ?? (RewardsViewBindings.ActionCache.ValueFunc014 = new global::System.Func<global::System.Nullable<global::Singulink.Numerics.BigDecimal>, CoinInfo, string>(RewardsViewBindings.ActionCache.Instance.FormatDecimalTextThird157)), new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(static (global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext builder) => 
        {
            VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true);
            return;
        }), true, null).Binding;
    }

    /// <summary>
    /// Passes the view and ItemContext.Icon to an inline static action, which calls
    /// IconBinder.SetIcon with null and false as its last two arguments. The builder callback is
    /// the cached bdge delegate wrapping OptionalWeakBindingStep161. This is a different step
    /// method from the WeakBindingStep methods used elsewhere in this class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindItemIconImage(object target)
    {
        // ToAction hands this resolved view to the icon action below as iconView.
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemContext> context = VelvoTix.Bindings.Bind.DataContext<global::ItemContext>();
        // The view action here is an inline lambda, while BindAddressIconImage and
        // BindNetworkIconImage use cached ActionCache delegates. The identity expression and the
        // Icon path are cached in ViewTargetBinding285 and ContextItemBinding284.
        return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemContext>, global::Android.Views.View, global::IconSource>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, ViewTargetBinding285 ?? (ViewTargetBinding285 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), context, ContextItemBinding284 ?? (ContextItemBinding284 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemContext>, global::IconSource>>)(m => m.DataContext.Icon)), new global::System.Action<global::Android.Views.View, global::IconSource>(static (global::Android.Views.View 
        iconView, global::IconSource icon) => 
        {
            // iconView is the object the identity expression yields, so it is the same View
            // resolved from target at the top of this method.
            global::IconBinder.SetIcon(iconView, icon, null, false);
            return;
        }), RewardsViewBindings.ActionCache.bdge ?? (RewardsViewBindings.ActionCache.bdge = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.OptionalWeakBindingStep161)), true, null).Binding;
    }

    /// <summary>
    /// Binds Visible, a bool, to ItemContext.Icon, an IconSource, and passes no converter. How an
    /// icon becomes a visibility flag is left to this To overload. The argument list ends with the
    /// builder callback and null, without the `true` that the converter and two-source calls pass.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindItemIconVisibility(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemContext> context = VelvoTix.Bindings.Bind.DataContext<global::ItemContext>();
        // Reads the same Icon path that BindItemIconImage passes to SetIcon, so the image and the
        // visibility of the icon view come from one property. The delegates are cached in baem,
        // bael and BuilderStep168, which wraps OptionalWeakBindingStep162.
        return VelvoTix.Extensions.BindingBuilderExtensions.To(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, baem ?? (baem = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), context, bael ?? (bael = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemContext>, global::IconSource>>)(m => m.DataContext.Icon)), RewardsViewBindings.ActionCache.BuilderStep168 ?? (RewardsViewBindings.ActionCache.BuilderStep168 = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.OptionalWeakBindingStep162)), null).Binding;
    }

    /// <summary>
    /// Binds Text to ItemContext.Title, which is a LocalizedString, with no converter. The builder
    /// callback is an inline static lambda calling Weak with true.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindItemTitleText(object target)
    {
        // The view is resolved as in the methods above.
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemContext> context = VelvoTix.Bindings.Bind.DataContext<global::ItemContext>();
        // ViewTextBinding289 and baen hold the two expressions after the first call, while the
        // builder lambda is built again each time this line runs.
        return VelvoTix.Extensions.BindingBuilderExtensions.To(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding289 ?? (ViewTextBinding289 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), context, baen ?? (baen = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemContext>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.Title)), new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(static (global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext builder) => 
        {
            VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true);
            return;
        }), null).Binding;
    }

    /// <summary>
    /// Binds Text to ItemContext.Path, a string, directly, with no converter. The builder callback
    /// is the cached BuilderStep170, wrapping WeakBindingStep163.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindItemPathText(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemContext> context = VelvoTix.Bindings.Bind.DataContext<global::ItemContext>();
        // The Path expression is cached in ContextTextBinding290 and the Text expression in
        // ViewTextBinding291. BindItemPathVisibility keeps its own copy of the Path expression in
        // baer, not this one.
        return VelvoTix.Extensions.BindingBuilderExtensions.To(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding291 ?? (ViewTextBinding291 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), context, ContextTextBinding290 ?? (ContextTextBinding290 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemContext>, string>>)(m => m.DataContext.Path)), RewardsViewBindings.ActionCache.BuilderStep170 ?? (RewardsViewBindings.ActionCache.BuilderStep170 = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep163)), null).Binding;
    }

    /// <summary>
    /// Binds Visible to the same string Path that BindItemPathText shows, with no converter. How a
    /// string maps to a bool is left to this To overload.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindItemPathVisibility(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemContext> context = VelvoTix.Bindings.Bind.DataContext<global::ItemContext>();
        // baes holds the Visible expression and baer the Path expression. BuilderStep171, wrapping
        // WeakBindingStep164, is this method's builder callback.
        return VelvoTix.Extensions.BindingBuilderExtensions.To(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, baes ?? (baes = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), context, baer ?? (baer = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemContext>, string>>)(m => m.DataContext.Path)), RewardsViewBindings.ActionCache.BuilderStep171 ?? (RewardsViewBindings.ActionCache.BuilderStep171 = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep164)), null).Binding;
    }

    /// <summary>
    /// Follows the ToAction pattern of BindAddressIconImage, applied to WalletContext.Icon. The
    /// cached ViewStep026 delegate, wrapping ViewMemberBinding002, receives the view and the
    /// IconSource, and BuilderStep174, wrapping WeakBindingStep003, configures the builder.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindNetworkIconImage(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext> context = VelvoTix.Bindings.Bind.DataContext<global::WalletContext>();
        // The identity expression is stored in baey and the Icon path in baex, both built once on
        // the first call.
        return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::Android.Views.View, global::IconSource>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, baey ?? (baey = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), context, baex ?? (baex = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::IconSource>>)(m => m.DataContext.Icon)), RewardsViewBindings.ActionCache.ViewStep026 ?? (RewardsViewBindings.ActionCache.ViewStep026 = new global::System.Action<global::Android.Views.View, global::IconSource>(RewardsViewBindings.ActionCache.Instance.ViewMemberBinding002)), RewardsViewBindings.ActionCache.BuilderStep174 ?? (RewardsViewBindings.ActionCache.BuilderStep174 = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep003)), true, null).Binding;
    }

    /// <summary>
    /// Binds Text directly to WalletContext.NetworkName, a string, with no converter. The builder
    /// callback is the cached BuilderStep175, wrapping WeakBindingStep004.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindNetworkNameText2(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext> context = VelvoTix.Bindings.Bind.DataContext<global::WalletContext>();
        // The NetworkName expression is cached in ContextTextBinding300 and the Text expression in
        // bafa.
        return VelvoTix.Extensions.BindingBuilderExtensions.To(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, bafa ?? (bafa = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), context, ContextTextBinding300 ?? (ContextTextBinding300 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, string>>)(m => m.DataContext.NetworkName)), RewardsViewBindings.ActionCache.BuilderStep175 ?? (RewardsViewBindings.ActionCache.BuilderStep175 = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep004)), null).Binding;
    }

    /// <summary>
    /// Binds Text to WalletContext.AddressName, a LocalizedString taken straight from the context.
    /// BindAddressNameText2, by contrast, derives the name from an Address through NameResolver.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindAddressNameLabel(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext> context = VelvoTix.Bindings.Bind.DataContext<global::WalletContext>();
        // ViewTextBinding303 and ContextLocalizedBinding302 hold the expressions, and
        // BuilderStep176 holds the callback wrapping WeakBindingStep005.
        return VelvoTix.Extensions.BindingBuilderExtensions.To(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding303 ?? (ViewTextBinding303 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), context, ContextLocalizedBinding302 ?? (ContextLocalizedBinding302 = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.AddressName)), RewardsViewBindings.ActionCache.BuilderStep176 ?? (RewardsViewBindings.ActionCache.BuilderStep176 = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep005)), null).Binding;
    }

    /// <summary>
    /// Connects the view's Click event to WalletContext.ErrorTooltipCommand through ToCommand. The
    /// event is named by a string, so a wrong name is not caught at compile time. The command path
    /// is typed as object, so the expression places no compile-time limit on the command's type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindErrorTooltipCommand(object target)
    {
        // The view is resolved as above. Here it is the source of the Click event rather than the
        // receiver of a value.
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext> context = VelvoTix.Bindings.Bind.DataContext<global::WalletContext>();
        // BindEvent replaces the Bind-with-expression step used in the other methods, since no
        // view property is written. The command path is cached in bafd and the builder callback in
        // BuilderStep177, which wraps WeakBindingStep006.
        return VelvoTix.Extensions.BindingBuilderExtensions.ToCommand(VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(view, "Click"), context, bafd ?? (bafd = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, object>>)(m => m.DataContext.ErrorTooltipCommand)), RewardsViewBindings.ActionCache.BuilderStep177 ?? (RewardsViewBindings.ActionCache.BuilderStep177 = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep006)), null).Binding;
    }

    /// <summary>
    /// Binds Visible to WalletContext.HasError, which is already a bool, so no converter is passed.
    /// This binding and BindErrorTooltipCommand read from the same WalletContext type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindErrorVisibility(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext> context = VelvoTix.Bindings.Bind.DataContext<global::WalletContext>();
        // baff holds the Visible expression, bafe the HasError path and BuilderStep178 the
        // callback wrapping WeakBindingStep007.
        return VelvoTix.Extensions.BindingBuilderExtensions.To(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, baff ?? (baff = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), context, bafe ?? (bafe = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, bool>>)(m => m.DataContext.HasError)), RewardsViewBindings.ActionCache.BuilderStep178 ?? (RewardsViewBindings.ActionCache.BuilderStep178 = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep007)), null).Binding;
    }

    /// <summary>
    /// Passes IsSingleCoin to IconBinder.SetTopCenterGravity together with the view. The view itself is the target,
    /// so SetTopCenterGravity receives both values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindSingleCoinAction(object target)
    {
        // The view resolved here is both the bound target and, through the identity expression,
        // the first argument SetTopCenterGravity receives.
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext> context = VelvoTix.Bindings.Bind.DataContext<global::WalletContext>();
        // The identity expression is cached in ViewTargetBinding308 and the IsSingleCoin path in
        // bafg. The action and builder callback are inline static lambdas, not ActionCache
        // delegates.
        return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, global::Android.Views.View, bool>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, ViewTargetBinding308 ?? (ViewTargetBinding308 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), context, bafg ?? (bafg = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, bool>>)(m => m.DataContext.IsSingleCoin)), new global::System.Action<global::Android.Views.View, bool>(static (global::Android.Views.View 
        targetView, bool isSingleCoin) => 
        {
            // isSingleCoin is the IsSingleCoin value read from the WalletContext path.
            global::IconBinder.SetTopCenterGravity(targetView, isSingleCoin);
            return;
        }), new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(static (global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext builder) => 
        {
            VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true);
            return;
        }), true, null).Binding;
    }

    /// <summary>
    /// Visibility follows IsSingleCoin, the same flag BindSingleCoinAction passes to SetTopCenterGravity, so both
    /// react to one property.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindSingleCoinVisibility(object target)
    {
        // The view is resolved in the same way as in every other method of this class.
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext> context = VelvoTix.Bindings.Bind.DataContext<global::WalletContext>();
        // ViewFlagBinding310 caches the Visible expression and bafi the IsSingleCoin path. bafi is
        // a separate field from bafg, so the two methods do not share one expression instance.
        return VelvoTix.Extensions.BindingBuilderExtensions.To(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, ViewFlagBinding310 ?? (ViewFlagBinding310 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), context, bafi ?? (bafi = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::WalletContext>, bool>>)(m => m.DataContext.IsSingleCoin)), new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(static (global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext builder) => 
        {
            VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true);
            return;
        }), null).Binding;
    }
}
