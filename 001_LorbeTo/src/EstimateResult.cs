/// <summary>
/// The estimate of a swap that the balance service gives back.
/// </summary>
internal sealed class EstimateResult
{
}
