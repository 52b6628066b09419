/// <summary>
/// The estimate of a swap.
/// </summary>
internal sealed class SwapEstimate
{
}
