using System.ComponentModel;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The exchange section's state: the rate of its last rate request (kept with that request) and the
/// transaction payload of its last transaction request. Refreshing asks the last rate request again.
/// </summary>
internal sealed partial class StakingSection
{
    private ExchangeRateRequest? _exchangeRateRequest;
    private (ExchangeRateRequest? Request, RateInfo? Rate) _rateInfo;
    private ChainLookupResult? _payload;

    public (ExchangeRateRequest? Request, RateInfo? Rate) RateInfo
    {
        get => _rateInfo;
        private set
        {
            _rateInfo = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(RateInfo)));
        }
    }

    public ChainLookupResult? Payload
    {
        get => _payload;
        private set
        {
            _payload = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Payload)));
        }
    }

    protected override ValueTask RefreshAsync(object? parameter, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken) =>
        UpdateRateInfoAsync(_exchangeRateRequest!, metadata, cancellationToken);
}
