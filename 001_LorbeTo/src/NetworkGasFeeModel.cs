/// <summary>
/// One fee tier of a network's estimate: its speed, the expected wait, the amount and the optional
/// priority value.
/// </summary>
internal sealed record NetworkGasFeeModel(string Speed, string WaitingTime, decimal Amount, decimal? PriorityValue);
