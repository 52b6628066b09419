/// <summary>
/// The kind of a currency: a fiat currency, a coin of a network, or a token.
/// </summary>
internal enum CurrencyKind
{
    Fiat,
    Crypto,
    Token
}
