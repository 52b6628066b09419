/*
 * View model for one wallet row, deriving bindable state from outside sources. Name is read once
 * from the wallet's metadata, Icon follows an application state observable, HasErrors follows the
 * wallet's coin sources, and IsLoading follows another section's busy tokens. Every subscription
 * is registered with DisposeWith, so disposing the section ends them all. Shell is assigned from
 * outside and only stored.
 */
using System;
using VelvoTix;
using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;

internal sealed class WalletSection : SectionViewModelBase, IShellAwareSection, ISection, IWrapper<object>, IDisposable, IShellAware
{
    #region Fields

    private bool _hasErrors;
    private bool _isLoading;
    private readonly WalletDescriptor _wallet;
    private IconSource _icon;
    private LocalizedString _name;
    private IShell _shell;

    #endregion

    #region Constructors

    /// <summary>
    /// The section of one wallet of the list. busySection is the shell's busy-tokens section, whose
    /// tokens tell when this wallet is loading; without one the section never shows loading.
    /// </summary>
    public WalletSection(WalletDescriptor wallet, IBusyTokensAwareSection? busySection)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        _wallet = wallet;
        var account = wallet.Wallet;
        // Falls back to the account id when the metadata has no wallet name. The name is set only
        // here and doesn't follow later metadata changes.
        OnNameChanged(account.Metadata.Get(MetadataKeys2.WalletName, null) ?? account.Id);
        // The null-conditional skips the subscription when no state observable is returned,
        // leaving Icon at its default.
        IDordelixService<IDordelixApplication>.Instance.TryInvokeStateObservable(account, null!)?.SubscribeSafe(this, OnIconChanged).DisposeWith(this);
        // HasErrors is true while any coin source of the wallet failed to load.
        wallet.Coins.Configure()
              .WithState(this)
              .Any<CoinSource, WalletSection>(ApplyHasErrors, GetHasErrors, 0)
              .Bind(false, false, null, null)
              .DisposeWith(this);
        WatchBusyTokens(busySection, this).DisposeWith(this);
    }

    #endregion

    #region Properties

    public bool HasErrors
    {
        get => _hasErrors;
        private set
        {
            if (_hasErrors == value)
                return;
            _hasErrors = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.HasErrorsArgs);
        }
    }

    public bool IsLoading
    {
        get => _isLoading;
        private set
        {
            if (_isLoading == value)
                return;
            _isLoading = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.IsLoadingArgs);
        }
    }

    public ICompositeCommand ErrorTooltipCommand => SharedCommands.ErrorTooltip;

    public WalletDescriptor Wallet => _wallet;

    /// <summary>
    /// Read from the application's settings on every access, so a settings change raises no
    /// notification here.
    /// </summary>
    public CurrencyCode Currency => CurrencySettings.GetCurrency(IDordelixService<IDordelixApplication>.Instance);

    public IconSource Icon
    {
        get => _icon;
        private set
        {
            if (_icon == value)
                return;
            _icon = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.IconArgs);
        }
    }

    public LocalizedString Name
    {
        get => _name;
        private set
        {
            if (_name == value)
                return;
            _name = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.NameArgs);
        }
    }

    public IShell Shell
    {
        get => _shell;
        set
        {
            if (Equals(_shell, value))
                return;
            _shell = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.ShellArgs);
        }
    }

    #endregion

    #region Methods

    private void OnIconChanged(IconSource icon) => Icon = icon;

    private void OnNameChanged(LocalizedString name) => Name = name;

    /// <summary>
    /// Receives the aggregated result over all coin sources and passes it through the private
    /// setter, which notifies only when the value flips.
    /// </summary>
    private static void ApplyHasErrors(IReadOnlyObservableCollection collection, bool hasErrors, WalletSection section) =>
        section.HasErrors = hasErrors;

    private static bool GetHasErrors(CoinSource source, WalletSection section) => source.HasErrors;

    private static ActionToken WatchBusyTokens(IBusyTokensAwareSection? busySection, WalletSection section)
    {
        if (busySection == null)
            return default;

        // IsLoading becomes true while at least one busy token matches this wallet, and false once
        // none does.
        var configuration = busySection.BusyTokens.Configure()
            .WithState(section)
            .For<IBusyToken>(null)
            .Any<IBusyToken, WalletSection>(ApplyIsLoading, MatchesWallet, 0);
        return configuration.Bind(false, false, null, null).AsActionToken();
    }

    private static void ApplyIsLoading(IReadOnlyObservableCollection collection, bool isLoading, WalletSection section) =>
        section.IsLoading = isLoading;

    private static bool MatchesWallet(IBusyToken token, WalletSection section)
    {
        // A token matches only when its message is a WalletBusyMessage with an account whose
        // resolved name equals this wallet's account by id. Tokens carrying any other message are
        // ignored.
        var message = token.Message as WalletBusyMessage;
        return message != null && message.GetAccount() != null &&
               IdComparer.AreEqual<string>(NameResolver.GetName(message.GetAccount()), section.Wallet.Wallet);
    }

    #endregion
}
