/// <summary>
/// The fee estimate of a network (FeeEstimateHandler): the default amount, taken from the middle
/// tier, the tiers by speed, and the message the API adds.
/// </summary>
internal sealed record GasFeeEstimate(decimal DefaultAmount, NetworkGasFeeModel[] Fees, string? Message);
