using Singulink.Numerics;

/// <summary>
/// The fee of a transaction before a fuel tank pays a share of it, with the coin it is paid in.
/// </summary>
internal readonly record struct FuelTankFee(BigDecimal Fee, CurrencyCode? Coin);
