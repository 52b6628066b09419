/*
 * Holds seven request values exactly as passed in: six strings, none parsed or null-checked, and
 * one flag.
 */
using VelvoTix.Api.Interfaces;

internal sealed partial class TextApiRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase
{
    /// <summary>
    /// The amount argument is stored as AmountFrom. The signature takes currencyTo before
    /// currencyFrom, and arguments passed in swapped order go undetected.
    /// </summary>
    public TextApiRequest(string address, string currencyTo, string currencyFrom, string amount, string type, bool createAcceptOrder, string userId)
    {
        CurrencyTo = currencyTo;
        Address = address;
        CurrencyFrom = currencyFrom;
        AmountFrom = amount;
        Type = type;
        CreateAcceptOrder = createAcceptOrder;
        UserId = userId;
    }

    public string Address { get; }

    public string CurrencyTo { get; }

    public string CurrencyFrom { get; }

    public string AmountFrom { get; }

    public string Type { get; }

    public bool CreateAcceptOrder { get; }

    public string UserId { get; }
}
