using System;
using System.Collections;
using System.Linq.Expressions;
using Android.Runtime;
using Android.Views;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Extensions;
using LorbeTo.Localization;
using Singulink.Numerics;

internal sealed partial class RewardsViewBindings
{
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToNotificationCount(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<NetworkDataContext> dataContextBindingExtension = Bind.DataContext<NetworkDataContext>();
        return ownerView.Bind<View, string>(ViewText1328 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
            .To<View, string, IDataContextBindingExtension<NetworkDataContext>, string>(dataContextBindingExtension,
                ContextText1327 ??= m => m.DataContext.NotificationCount,
                context => context.Weak()).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindViewIconToView(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<AccountViewModel> dataContextBindingExtension = Bind.DataContext<AccountViewModel>();
        return ownerView.Bind<View, View>(ViewTarget1331 ??= v => v)
            .ToAction<View, IDataContextBindingExtension<AccountViewModel>, View, IconSource>(dataContextBindingExtension,
                ContextItem1330 ??= m => m.DataContext.Icon,
                (view, icon) => IconBinder.Apply(view, icon, (IconLoadOptions?) null, false),
                context => context.Optional(), true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToAccountName(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<AccountViewModel> dataContextBindingExtension = Bind.DataContext<AccountViewModel>();
        return ownerView.Bind<View, string>(ViewText1333 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
            .To<View, string, IDataContextBindingExtension<AccountViewModel>, string>(dataContextBindingExtension,
                ContextText1332 ??= m => m.DataContext.Name,
                ActionCache.AccountNameStep ??= new Action<IBindingBuilderContext>(ActionCache.Instance.ConfigureAccountName)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToAccountAddress(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<AccountViewModel> dataContextBindingExtension = Bind.DataContext<AccountViewModel>();
        return ownerView.Bind<View, string>(ViewText1335 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
            .To<View, string, IDataContextBindingExtension<AccountViewModel>, string>(dataContextBindingExtension,
                ContextText1334 ??= m => m.DataContext.Address,
                ActionCache.AccountAddressStep ??= new Action<IBindingBuilderContext>(ActionCache.Instance.ConfigureAccountAddress)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindItemsSourceToMessages(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<MessageListViewModel> dataContextBindingExtension = Bind.DataContext<MessageListViewModel>();
        return ownerView.Bind<View, IEnumerable>(ViewEnumerable1340 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.ItemsSource(m))
            .To<View, IEnumerable, IDataContextBindingExtension<MessageListViewModel>, IReadOnlyObservableCollection<MessageItemViewModel>>(
                dataContextBindingExtension,
                ContextCollection1339 ??= m => m.DataContext.Messages,
                context => context.Optional()).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding? BindItemTemplateSelector3(object source)
    {
        VelvoTix.Android.Members.ViewBaseBindableMembers.SetItemTemplateSelector(
            source as View ?? ((IJavaObject) source).JavaCast<View>(),
            TemplateSelectors.MessageTemplateSelector(), null);
        return null;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindSelectedIndex(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<MessageListViewModel> dataContextBindingExtension = Bind.DataContext<MessageListViewModel>();
        return ownerView.Bind<View, int>(ViewNumber1342 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.SelectedIndex(m))
            .To<View, int, IDataContextBindingExtension<MessageListViewModel>, int>(dataContextBindingExtension,
                ContextNumber1341 ??= m => m.DataContext.SelectedIndex,
                context => context.Optional()).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVisibilityToSingleMessage(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<MessageListViewModel> dataContextBindingExtension = Bind.DataContext<MessageListViewModel>();
        return ownerView.Bind<View, bool>(ViewFlag1344 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))
            .To<View, bool, IDataContextBindingExtension<MessageListViewModel>, bool, bool>(dataContextBindingExtension,
                ContextFlag1343 ??= m => m.DataContext.IsSingleMessage,
                v => !v,
                context => context.Optional().Weak(), true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIconToMessageItem(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<MessageItemViewModel> dataContextBindingExtension = Bind.DataContext<MessageItemViewModel>();
        return ownerView.Bind<View, View>(ViewTarget1347 ??= v => v)
            .ToAction<View, IDataContextBindingExtension<MessageItemViewModel>, View, IconSource>(dataContextBindingExtension,
                ContextItem1346 ??= m => m.DataContext.Icon,
                (view, icon) => IconBinder.Apply(view, icon, (IconLoadOptions?) null, false),
                context => context.Optional().Weak(), true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVisibilityToMessageIcon(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<MessageItemViewModel> dataContextBindingExtension = Bind.DataContext<MessageItemViewModel>();
        return ownerView.Bind<View, bool>(ViewFlag1349 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))
            .To<View, bool, IDataContextBindingExtension<MessageItemViewModel>, IconSource>(dataContextBindingExtension,
                ContextItem1348 ??= m => m.DataContext.Icon,
                context => context.Weak()).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindMessageToView(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<MessageItemViewModel> dataContextBindingExtension = Bind.DataContext<MessageItemViewModel>();
        return ownerView.Bind<View, View>(ViewTarget1351 ??= v => v)
            .ToAction<View, IDataContextBindingExtension<MessageItemViewModel>, View, CommandTarget>(dataContextBindingExtension,
                ContextBvo1350 ??= m => m.DataContext.Message,
                ActionCache.MessageViewStep ??= new Action<View, CommandTarget>(ActionCache.Instance.ApplyMessage),
                context => context.Weak(), true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVisibilityToDismissable(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<MessageItemViewModel> dataContextBindingExtension = Bind.DataContext<MessageItemViewModel>();
        return ownerView.Bind<View, bool>(ViewFlag1354 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))
            .To<View, bool, IDataContextBindingExtension<MessageItemViewModel>, bool>(dataContextBindingExtension,
                ContextFlag1353 ??= m => m.DataContext.Dismissable,
                ActionCache.BuilderStep742 ??= new Action<IBindingBuilderContext>(ActionCache.Instance.ConfigureDismissable)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOptionalMessageIcon(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<WalletSection> dataContextBindingExtension = Bind.DataContext<WalletSection>();
        return ownerView.Bind<View, View>(ViewTarget1357 ??= v => v)
            .ToAction<View, IDataContextBindingExtension<WalletSection>, View, IconSource>(dataContextBindingExtension,
                ContextItem1356 ??= m => m.DataContext.Icon,
                (view, icon) => IconBinder.Apply(view, icon, (IconLoadOptions?) null, false),
                context => context.Weak().Optional(), true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVisibilityToOptionalIcon(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<WalletSection> dataContextBindingExtension = Bind.DataContext<WalletSection>();
        return ownerView.Bind<View, bool>(ViewFlag1359 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))
            .To<View, bool, IDataContextBindingExtension<WalletSection>, IconSource>(dataContextBindingExtension,
                ContextItem1358 ??= m => m.DataContext.Icon,
                context => context.Weak().Optional()).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToLocalizedName(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<WalletSection> dataContextBindingExtension = Bind.DataContext<WalletSection>();
        return ownerView.Bind<View, string>(ViewText1361 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
            .To<View, string, IDataContextBindingExtension<WalletSection>, LocalizedString>(dataContextBindingExtension,
                ContextText1360 ??= m => m.DataContext.Name,
                context => context.Weak()).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToBalanceCurrency(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<WalletSection> dataContextBindingExtension = Bind.DataContext<WalletSection>();
        return ownerView.Bind<View, string>(ViewText1364 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
            .To<View, string, IDataContextBindingExtension<WalletSection>, IDataContextBindingExtension<WalletSection>, BigDecimal?, CurrencyCode, string>(
                dataContextBindingExtension,
                ContextAmount1363 ??= m => m.DataContext.Wallet.TotalDisplayedBalanceCurrency,
                dataContextBindingExtension,
                ContextCurrency1362 ??= m => m.DataContext.Currency,
                (totalDisplayedBalanceCurrency, currency) => Convertors.ToString(totalDisplayedBalanceCurrency, currency),
                context => context.OneWay(), true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVisibilityToLoading(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<WalletSection> dataContextBindingExtension = Bind.DataContext<WalletSection>();
        return ownerView.Bind<View, bool>(ViewFlag1366 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))
            .To<View, bool, IDataContextBindingExtension<WalletSection>, bool>(dataContextBindingExtension,
                ContextFlag1365 ??= m => m.DataContext.IsLoading,
                context => context.Weak()).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindClickToErrorTooltipCommand(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<WalletSection> dataContextBindingExtension = Bind.DataContext<WalletSection>();
        return ownerView.BindEvent<View>("Click")
            .ToCommand<View, IDataContextBindingExtension<WalletSection>>(dataContextBindingExtension,
                ContextCommand1367 ??= m => m.DataContext.ErrorTooltipCommand,
                context => context.Weak()).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVisibilityToErrors(object source)
    {
        View? ownerView = source as View;
        if (ownerView == null)
        {
            ownerView = ((IJavaObject?) source).JavaCast<View?>();
        }

        IDataContextBindingExtension<WalletSection> dataContextBindingExtension = Bind.DataContext<WalletSection>();
        return ownerView.Bind<View, bool>(ViewFlag1369 ??= m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m))
            .To<View, bool, IDataContextBindingExtension<WalletSection>, bool>(dataContextBindingExtension,
                ContextFlag1368 ??= m => m.DataContext.HasErrors,
                context => context.OneWay()).Binding;
    }
}
