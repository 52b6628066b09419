/// <summary>
/// One way a fuel tank can pay a transaction's fee: the tank's history id, its name, and the share
/// of the fee it covers (0.25 covers a quarter). The default value is "no fuel tank".
/// </summary>
internal readonly record struct FeeSpeed(int History, string? Name, decimal FuelTankRate);
