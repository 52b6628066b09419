/// <summary>
/// An item of an API answer: the options a Web3 section request carries (SectionApiRequest), the
/// token list's items (EthereumApiHandler) and transfer results (TransactionApiComponent).
/// </summary>
internal abstract class ResponseItem
{
}
