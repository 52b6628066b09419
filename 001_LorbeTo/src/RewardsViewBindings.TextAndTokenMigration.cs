internal sealed partial class RewardsViewBindings
{
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateTextBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx> iContext = VelvoTix.Bindings.Bind.DataContext<DataContextParameterChx>();
      return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, Android.Views.View, CommandTarget>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, Android.Views.View>(viewBase, ViewTarget1134 ?? (ViewTarget1134 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, Android.Views.View>>) (v => v))), iContext, ContextTarget1133 ?? (ContextTarget1133 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, CommandTarget>>) (m => m.DataContext.Text)), ActionCache.ViewItemsSourceSetterAction ?? (ActionCache.ViewItemsSourceSetterAction = new System.Action<Android.Views.View, CommandTarget>(ActionCache.Instance.ViewItemsSourceSetter)), (System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (_ => VelvoTix.Extensions.BindingBuilderExtensions.Weak(_, true)), true, (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext) null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateClickCommandBinding2(object @as)
    {
      Android.Views.View source = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        source = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx> iContext = VelvoTix.Bindings.Bind.DataContext<DataContextParameterChx>();
      return VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>>(VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<Android.Views.View>(source, "Click"), iContext, ContextValue1135 ?? (ContextValue1135 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, object>>) (m => m.DataContext.Command)), ActionCache.ResolveParameterChxFunc ?? (ActionCache.ResolveParameterChxFunc = new System.Func<VelvoTix.Bindings.Interfaces.IBinding, Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext, object>(ActionCache.Instance.ResolveParameterChx)), (System.Action<VelvoTix.Bindings.Interfaces.IBinding, Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, bool, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext>) null, ActionCache.WeakBindingSetup060Action ?? (ActionCache.WeakBindingSetup060Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup060)), default).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateStyleBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx> iContext = VelvoTix.Bindings.Bind.DataContext<DataContextParameterChx>();
      return VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, CountStyle, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, CountStyle>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, CountStyle>(viewBase, ViewDks1137 ?? (ViewDks1137 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, CountStyle>>) (m => RewardPercentHelper.ReadStyle(m)))), iContext, ContextDks1136 ?? (ContextDks1136 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, CountStyle>>) (m => m.DataContext.Style)), ActionCache.WeakBindingSetup061Action ?? (ActionCache.WeakBindingSetup061Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup061)), default).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateTextAlignmentBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx> iContext = VelvoTix.Bindings.Bind.DataContext<DataContextParameterChx>();
      return VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, TextAlignmentValue, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, TextAlignmentValue>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, TextAlignmentValue>(viewBase, ViewCdk1139 ?? (ViewCdk1139 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, TextAlignmentValue>>) (m => RewardPercentHelper.ReadTextAlignmentEx(m)))), iContext, ContextCdk1138 ?? (ContextCdk1138 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, TextAlignmentValue>>) (m => m.DataContext.TextAlignment)), ActionCache.WeakBindingSetup062Action ?? (ActionCache.WeakBindingSetup062Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup062)), default).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateLinesBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx> iContext = VelvoTix.Bindings.Bind.DataContext<DataContextParameterChx>();
      return VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, int, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, int>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, int>(viewBase, ViewNumber1141 ?? (ViewNumber1141 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, int>>) (m => RewardPercentHelper.GetMaxLines(m)))), iContext, ContextNumber1140 ?? (ContextNumber1140 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, int>>) (m => m.DataContext.Lines)), (System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (_ => VelvoTix.Extensions.BindingBuilderExtensions.Weak(_, true)), default).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateInvalidateOnTextChangedBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx> iContext = VelvoTix.Bindings.Bind.DataContext<DataContextParameterChx>();
      return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, Android.Views.View, bool>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, Android.Views.View>(viewBase, ViewTarget1143 ?? (ViewTarget1143 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, Android.Views.View>>) (v => v))), iContext, ContextFlag1142 ?? (ContextFlag1142 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, bool>>) (m => m.DataContext.InvalidateOnTextChanged)), (System.Action<Android.Views.View, bool>) ((_, ___) => IconBinder.SetInvalidateOnTextChanged(_, ___)), ActionCache.WeakBindingSetup063Action ?? (ActionCache.WeakBindingSetup063Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup063)), true, (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext) null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateMinTextSizeBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx> iContext = VelvoTix.Bindings.Bind.DataContext<DataContextParameterChx>();
      return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, Android.Views.View, int?, CountStyle>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, Android.Views.View>(viewBase, ViewTarget1146 ?? (ViewTarget1146 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, Android.Views.View>>) (v => v))), iContext, ContextNumber1145 ?? (ContextNumber1145 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, int?>>) (m => m.DataContext.MinTextSize)), iContext, ContextDks1144 ?? (ContextDks1144 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataContextParameterChx>, CountStyle>>) (m => m.DataContext.Style)), (System.Action<Android.Views.View, int?, CountStyle>) ((_, ___, ____) => IconBinder.SetMinTextSize(_, ___, ____)), ActionCache.WeakBindingSetup064Action ?? (ActionCache.WeakBindingSetup064Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup064)), true, (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext) null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateNetworkIconBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel> iContext = VelvoTix.Bindings.Bind.DataContext<ClaimViewModel>();
      return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel>, Android.Views.View, IconSource>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, Android.Views.View>(viewBase, ViewTarget1148 ?? (ViewTarget1148 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, Android.Views.View>>) (v => v))), iContext, ContextItem1147 ?? (ContextItem1147 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel>, IconSource>>) (m => m.DataContext.NetworkIcon)), ActionCache.ViewKeySetterGAction ?? (ActionCache.ViewKeySetterGAction = new System.Action<Android.Views.View, IconSource>(ActionCache.Instance.ViewKeySetterG)), ActionCache.WeakBindingSetup065Action ?? (ActionCache.WeakBindingSetup065Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup065)), true, (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext) null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateAddressBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel> iContext = VelvoTix.Bindings.Bind.DataContext<ClaimViewModel>();
      return VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, string>(viewBase, ViewText1150 ?? (ViewText1150 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), iContext, ContextText1149 ?? (ContextText1149 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel>, string>>) (m => m.DataContext.Address)), (System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (_ => VelvoTix.Extensions.BindingBuilderExtensions.Weak(_, true)), default).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateClaimCommandBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel> iContext = VelvoTix.Bindings.Bind.DataContext<ClaimViewModel>();
      return VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel>>(VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<Android.Views.View>(viewBase, "Click"), iContext, ContextValue1151 ?? (ContextValue1151 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel>, object>>) (m => m.DataContext.ClaimCommand)), ActionCache.WeakBindingSetup066Action ?? (ActionCache.WeakBindingSetup066Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup066)), default).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateClaimTitleBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel> iContext = VelvoTix.Bindings.Bind.DataContext<ClaimViewModel>();
      return VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel>, LorbeTo.Localization.LocalizedString>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, string>(viewBase, ViewText1153 ?? (ViewText1153 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), iContext, ContextLocalized1152 ?? (ContextLocalized1152 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel>, LorbeTo.Localization.LocalizedString>>) (m => m.DataContext.ClaimTitle)), ActionCache.WeakBindingSetup067Action ?? (ActionCache.WeakBindingSetup067Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup067)), default).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateClaimVisibilityBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel> iContext = VelvoTix.Bindings.Bind.DataContext<ClaimViewModel>();
      return VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, bool, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel>, bool>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, bool>(viewBase, ViewFlag1155 ?? (ViewFlag1155 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, bool>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), iContext, ContextFlag1154 ?? (ContextFlag1154 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ClaimViewModel>, bool>>) (m => m.DataContext.IsClaimAvailable)), ActionCache.WeakBindingSetup068Action ?? (ActionCache.WeakBindingSetup068Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup068)), default).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateIconBinding2(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel> iContext = VelvoTix.Bindings.Bind.DataContext<WalletViewModel>();
      return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel>, Android.Views.View, IconSource>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, Android.Views.View>(viewBase, ViewTarget1158 ?? (ViewTarget1158 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, Android.Views.View>>) (v => v))), iContext, ContextItem1157 ?? (ContextItem1157 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel>, IconSource>>) (m => m.DataContext.Icon)), ActionCache.ViewKeySetterHAction ?? (ActionCache.ViewKeySetterHAction = new System.Action<Android.Views.View, IconSource>(ActionCache.Instance.ViewKeySetterH)), ActionCache.WeakBindingSetup070Action ?? (ActionCache.WeakBindingSetup070Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup070)), true, (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext) null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateNameBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel> iContext = VelvoTix.Bindings.Bind.DataContext<WalletViewModel>();
      return VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, string>(viewBase, ViewText1160 ?? (ViewText1160 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), iContext, ContextText1159 ?? (ContextText1159 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel>, string>>) (m => m.DataContext.Name)), ActionCache.WeakBindingSetup071Action ?? (ActionCache.WeakBindingSetup071Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup071)), default).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateBalanceBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel> iContext = VelvoTix.Bindings.Bind.DataContext<WalletViewModel>();
      return VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, string>(viewBase, ViewText1162 ?? (ViewText1162 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), iContext, ContextText1161 ?? (ContextText1161 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel>, string>>) (m => m.DataContext.Balance)), ActionCache.WeakBindingSetup072Action ?? (ActionCache.WeakBindingSetup072Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup072)), default).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateStatusIconBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel> iContext = VelvoTix.Bindings.Bind.DataContext<WalletViewModel>();
      return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel>, Android.Views.View, IconSource>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, Android.Views.View>(viewBase, ViewTarget1164 ?? (ViewTarget1164 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, Android.Views.View>>) (v => v))), iContext, ContextItem1163 ?? (ContextItem1163 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel>, IconSource>>) (m => m.DataContext.StatusIcon)), ActionCache.ViewKeySetterIAction ?? (ActionCache.ViewKeySetterIAction = new System.Action<Android.Views.View, IconSource>(ActionCache.Instance.ViewKeySetterI)), ActionCache.WeakBindingSetup073Action ?? (ActionCache.WeakBindingSetup073Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup073)), true, (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext) null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateStatusIconVisibilityBinding2(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel> iContext = VelvoTix.Bindings.Bind.DataContext<WalletViewModel>();
      return VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, bool, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel>, IconSource, bool>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, bool>(viewBase, ViewFlag1166 ?? (ViewFlag1166 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, bool>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), iContext, ContextItem1165 ?? (ContextItem1165 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<WalletViewModel>, IconSource>>) (m => m.DataContext.StatusIcon)), ActionCache.IsKeyPresentBFunc ?? (ActionCache.IsKeyPresentBFunc = new System.Func<IconSource, bool>(ActionCache.Instance.IsKeyPresentB)), ActionCache.WeakBindingSetup074Action ?? (ActionCache.WeakBindingSetup074Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup074)), true, (VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext) null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateTitleBinding(object @as)
    {
      Android.Views.View viewBase = @as as Android.Views.View;
      if (!(@as is Android.Views.View))
        viewBase = Android.Runtime.Extensions.JavaCast<Android.Views.View>((Android.Runtime.IJavaObject) @as);
      VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<IValidatable> iContext = VelvoTix.Bindings.Bind.DataContext<IValidatable>();
      return VelvoTix.Extensions.BindingBuilderExtensions.To<Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<IValidatable>, LorbeTo.Localization.LocalizedString>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<Android.Views.View, string>(viewBase, ViewText1171 ?? (ViewText1171 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), iContext, ContextLocalized1170 ?? (ContextLocalized1170 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<IValidatable>, LorbeTo.Localization.LocalizedString>>) (m => m.DataContext.Title)), ActionCache.WeakBindingSetup076Action ?? (ActionCache.WeakBindingSetup076Action = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup076)), default).Binding;
    }
}
