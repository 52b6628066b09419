using System.ComponentModel;
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.ViewModels;
using Singulink.Numerics;

/// <summary>
/// A wallet as the wallet list shows it: the wallet, the sources of its coins, and its total
/// balance in the display currency once known (null until then).
/// </summary>
internal sealed class WalletDescriptor : BindableModelBase
{
    private static readonly PropertyChangedEventArgs TotalDisplayedBalanceCurrencyArgs = new(nameof(TotalDisplayedBalanceCurrency));

    private BigDecimal? _totalDisplayedBalanceCurrency;

    public WalletDescriptor(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        Wallet = wallet;
        Coins = new ObservableList<CoinSource>();
    }

    public Wallet Wallet { get; }

    /// <summary>
    /// One entry per coin whose balances are loaded for this wallet.
    /// </summary>
    public ObservableList<CoinSource> Coins { get; }

    public BigDecimal? TotalDisplayedBalanceCurrency
    {
        get => _totalDisplayedBalanceCurrency;
        set
        {
            if (_totalDisplayedBalanceCurrency == value)
                return;
            _totalDisplayedBalanceCurrency = value;
            OnPropertyChanged(TotalDisplayedBalanceCurrencyArgs);
        }
    }
}
