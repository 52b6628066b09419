using System.ComponentModel;

internal sealed partial class ItemViewModel4
{
    private Child[]? _coinBalances;
    private CollectibleBalanceInfo? _collectibleBalance;
    private bool _isAutoAdded;

    /// <summary>An address of a selection (CompositeNetworkSection), added by the user or on its own (isAutoAdded).</summary>
    public ItemViewModel4(Address address, bool isAutoAdded, string? subtitle)
    {
        Address = address;
        _isAutoAdded = isAutoAdded;
        _subtitle = subtitle;
    }

    public Address Address { get; }

    public Network2 Network => Address.Network;

    /// <summary>The address's coin balances, once loaded.</summary>
    public Child[]? CoinBalances
    {
        get => _coinBalances;
        set
        {
            _coinBalances = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CoinBalances)));
        }
    }

    /// <summary>The address's collectible balance, once loaded.</summary>
    public CollectibleBalanceInfo? CollectibleBalance
    {
        get => _collectibleBalance;
        set
        {
            _collectibleBalance = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CollectibleBalance)));
        }
    }

    /// <summary>Whether the address was added to the selection on its own rather than by the user.</summary>
    public bool IsAutoAdded
    {
        get => _isAutoAdded;
        set
        {
            _isAutoAdded = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsAutoAdded)));
        }
    }
}
