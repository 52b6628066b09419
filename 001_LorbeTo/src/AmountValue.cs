/// <summary>
/// An amount kept by key in a request handler's store (IRequestHandler).
/// </summary>
internal sealed class AmountValue
{
}
