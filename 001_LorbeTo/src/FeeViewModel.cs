using LorbeTo.Localization;
using Singulink.Numerics;

/// <summary>
/// One fee option of the fuel tank section: a fuel tank paying its share of the fee, or (the empty
/// option) none. Fee is what is left to pay, OriginalFee the fee without the tank.
/// </summary>
internal sealed class FeeViewModel
{
    private readonly FuelTankFee _fee;

    public FeeViewModel(IFuelRateObserver rateObserver, FeeSpeed fuelTankInfo, FuelTankFee fee)
    {
        RateObserver = rateObserver;
        FuelTankInfo = fuelTankInfo;
        _fee = fee;
    }

    public IFuelRateObserver RateObserver { get; }

    public FeeSpeed FuelTankInfo { get; }

    /// <summary>The option without a fuel tank.</summary>
    public bool IsEmpty => FuelTankInfo == default;

    public string Name => IsEmpty ? I18n.TransactionFee.ToString() : FuelTankInfo.Name ?? "";

    public IconSource Icon => _fee.Coin?.Icon ?? default(IconSource);

    public string? OriginalFee => Format(_fee.Fee);

    /// <summary>The fee less the share the tank pays; a rate of 1 or more leaves nothing to pay.</summary>
    public string? Fee => Format(_fee.Fee * (BigDecimal)Math.Max(0m, 1m - FuelTankInfo.FuelTankRate));

    private string? Format(BigDecimal value) => _fee.Coin == null ? DecimalFormatter.Format(value) : DecimalFormatter.FormatAmount(_fee.Coin, value);
}
