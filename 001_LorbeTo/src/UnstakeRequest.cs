/*
 * Holds the state of an unstake request for one coin and pool, and shows its result once the
 * workflow finishes. Each setter skips repeated values and raises change notifications for its own
 * property and for any derived amount that reads it. AmountToSend and AmountToReceive are computed
 * on every read. In normal mode they come from Amount and Stake; in release mode they are sums
 * over Bids. HandleAsync uses the same values to pick a result section: an unbonding notice, or a
 * release notice that also reports any leftover amount.
 */
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed class UnstakeRequest : ApiRequestBase, IMaxAmountModel, IMinAmountModel, INetworkFeeModel, ISendableModel, IQuoteable,
    IWorkflowSectionApiRequest<UnstakeRequest, bool>, IHasCloseHandlerSectionApiRequest<bool>
{
    private readonly string _poolId;
    private bool _isMax;
    private BigDecimal? _amount;
    private readonly CoinInfo _coin;
    private BigDecimal? _minAmount;
    private decimal? _networkFee;
    /// <summary>
    /// Starts as null even though the type is non-nullable, so Sendable must be set before anything
    /// reads it.
    /// </summary>
    private SendableInfo _sendable = null!;
    private Address _walletAddress = null!;
    private StakeGroup? _stake;
    private ImmutableList<BestOfferViewModel>? _bids;
    private bool _isRelease;

    /// <summary>
    /// Both arguments are checked for null here, so Coin and PoolId are never null afterwards.
    /// </summary>
    public UnstakeRequest(CoinInfo coin, string poolId) : base(I18n.Unstake)
    {
        Should.NotBeNull(coin, nameof(coin));
        Should.NotBeNull(poolId, nameof(poolId));
        _coin = coin;
        _poolId = poolId;
    }

    public string PoolId => _poolId;

    public bool IsMax
    {
        get => _isMax;
        set
        {
            if (_isMax == value)
                return;

            _isMax = value;
            OnPropertyChanged(PropertyChangedArgsCache.IsMaxArgs);
        }
    }

    public BigDecimal? Amount
    {
        get => _amount;
        set
        {
            if (_amount == value)
                return;

            _amount = value;
            // Both derived amounts read Amount: AmountToSend directly and AmountToReceive through
            // Stake. Bound views must refresh them when Amount changes.
            OnPropertyChanged(PropertyChangedArgsCache.AmountToSendArgs);
            OnPropertyChanged(PropertyChangedArgsCache.AmountToReceiveArgs);
            OnPropertyChanged(PropertyChangedArgsCache.AmountArgs);
        }
    }

    public CoinInfo Coin => _coin;

    public ComponentTarget Network => Coin.Network;

    public BigDecimal? MinAmount
    {
        get => _minAmount;
        set
        {
            if (_minAmount == value)
                return;

            _minAmount = value;

            OnPropertyChanged(PropertyChangedArgsCache.MinAmountArgs);
        }
    }

    public decimal? NetworkFee
    {
        get => _networkFee;
        set
        {
            if (_networkFee == value)
                return;

            _networkFee = value;

            OnPropertyChanged(PropertyChangedArgsCache.NetworkFeeArgs);
        }
    }

    public SendableInfo Sendable
    {
        get => _sendable;
        set
        {
            if (Equals(_sendable, value))
                return;

            _sendable = value;

            OnPropertyChanged(PropertyChangedArgsCache.SendableArgs);
        }
    }

    public Address WalletAddress
    {
        get => _walletAddress;
        set
        {
            if (Equals(_walletAddress, value))
                return;

            _walletAddress = value;

            OnPropertyChanged(PropertyChangedArgsCache.WalletAddressArgs);
        }
    }

    public StakeGroup? Stake
    {
        get => _stake;
        set
        {
            if (Equals(_stake, value))
                return;

            _stake = value;
            // Only AmountToReceive depends on Stake, and only outside release mode, so
            // AmountToSend is not notified.
            OnPropertyChanged(PropertyChangedArgsCache.AmountToReceiveArgs);
            OnPropertyChanged(PropertyChangedArgsCache.StakeArgs);
        }
    }

    public ImmutableList<BestOfferViewModel>? Bids
    {
        get => _bids;
        set
        {
            if (_bids == value)
                return;

            _bids = value;
            // In release mode both derived amounts are sums over these bids.
            OnPropertyChanged(PropertyChangedArgsCache.AmountToSendArgs);
            OnPropertyChanged(PropertyChangedArgsCache.AmountToReceiveArgs);
            OnPropertyChanged(PropertyChangedArgsCache.BidsArgs);
        }
    }

    public bool IsRelease
    {
        get => _isRelease;
        set
        {
            if (_isRelease == value)
                return;

            _isRelease = value;
            // This flag switches both derived amounts between Amount-based and bid-based sources,
            // so both must refresh.
            OnPropertyChanged(PropertyChangedArgsCache.AmountToSendArgs);
            OnPropertyChanged(PropertyChangedArgsCache.AmountToReceiveArgs);
            OnPropertyChanged(PropertyChangedArgsCache.IsReleaseArgs);
        }
    }

    /// <summary>
    /// In release mode this is the total pool amount that the bids consume. Null bids give null and
    /// an empty list gives zero. For example, bids with AmountPool 2 and 3.5 give 5.5.
    /// </summary>
    public BigDecimal? AmountToSend
    {
        get
        {
            if (!IsRelease)
                return Amount;

            var bids = Bids;
            if (bids == null)
                return null;

            var sum = BigDecimal.Zero;
            foreach (var bid in bids)
                sum += bid.AmountPool;
            return sum;
        }
    }

    public BigDecimal? AmountToReceive
    {
        get
        {
            if (!IsRelease)
            {
                var amount = Amount;
                if (amount == null)
                    return null;

                // The result is null when Stake is null, because the lifted operators carry the
                // null through. Otherwise the rounded amount is scaled by SwapRatio. For example,
                // a rounded amount of 10 with a ratio of 0.98 gives 9.8.
                return Stake?.RoundAmount(amount.Value) * (BigDecimal?)Stake?.SwapRatio;
            }

            var bids = Bids;
            if (bids == null)
                return null;

            var sum = BigDecimal.Zero;
            // In release mode the received total is the sum of each bid's own Amount, not its
            // AmountPool.
            foreach (var bid in bids)
                sum += bid.Bid.Amount;
            return sum;
        }
    }

    public async ValueTask<Optional<bool>> HandleAsync(IDordelixApplication application, IShell navigationTarget, Optional<bool> optionalInput,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Unless the input carries true, it is passed back unchanged and no section is shown.
        if (!optionalInput.GetValueOrDefault())
            return optionalInput;

        var link = new WalletAddressInputLinkHandler(new InputValue<Address>(WalletAddress));
        var label = LocalizedLabel.Create();

        if (IsRelease)
        {
            // This is null when Amount or AmountToSend is null. A comparison against null is
            // false, so difference then falls to zero.
            var amount = Amount - AmountToSend;
            var difference = amount > BigDecimal.Zero
                ? (Amount - AmountToSend) ?? BigDecimal.Zero
                : BigDecimal.Zero;

            // The extended release message is used only when more than one unit of Amount is left
            // unmatched by bids. For example, Amount 10 with bids summing to 7 gives a difference
            // of 3, so the message reports 7 released and 3 remaining, keyed to this coin and
            // pool. A bid sum of 9.5 leaves 0.5, which takes the simple message instead.
            if (difference > (BigDecimal)1)
                return await application.InvokeSectionBoolAsync(I18n.StakeReleased,
                        label,
                        (LocalizedString)I18n.StakeSuccessfullyReleasedText2Format2Raw.Format(DecimalFormatter.FormatAmount(Coin, AmountToSend ?? BigDecimal.Zero),
                            DecimalFormatter.FormatAmount(Coin, difference)), link,
                        (LocalizedString)I18n.StakeSuccessfullyReleasedText3Format1Raw.Format(DecimalFormatter.FormatAmount(Coin, difference)),
                        new StakedCoinPoolKey(Coin, PoolId), metadata, cancellationToken)
                    .ConfigureAwait(false);

            // This is the plain release notice, showing only the total sent through the bids.
            return await application.InvokeSectionBoolAsync(I18n.StakeReleased, label,
                    (LocalizedString)I18n.StakeSuccessfullyReleasedTextFormat1Raw.Format(DecimalFormatter.FormatAmount(Coin, AmountToSend ?? BigDecimal.Zero)), link,
                    null, null, metadata, cancellationToken)
                .ConfigureAwait(false);
        }

        // Outside release mode the request only starts unbonding, so the message reports the
        // requested Amount, or zero when it is unset.
        return await application.InvokeSectionBoolAsync(I18n.UnbondingInProgress, label,
                (LocalizedString)I18n.UnbondingInProgressTextFormat1Raw.Format(DecimalFormatter.FormatAmount(Coin, Amount ?? BigDecimal.Zero)), link,
                null, null, metadata, cancellationToken)
            .ConfigureAwait(false);
    }
}
