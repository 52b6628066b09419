using System.Numerics;
using VelvoTix.Api.Interfaces;

/// <summary>
/// A yes/no question to a wallet, answered by its default handler when no other does.
/// </summary>
internal sealed class ValueRequest : IBoolAsyncApiRequest<Wallet, ValueRequest>, IApiRequestBase<BalanceService, ValueRequest, ValueTask<Created>>
{
    /// <summary>
    /// Asks the API service to create a transfer of an amount, with its data, between two
    /// addresses (ApplicationExtensions.TryCreateValueAsync).
    /// </summary>
    public ValueRequest(Address from, Address to, BigInteger amount, ReadOnlyMemory<byte> data)
    {
        From = from;
        To = to;
        Amount = amount;
        Data = data;
    }

    public Address? From { get; }

    public Address? To { get; }

    public BigInteger Amount { get; }

    public ReadOnlyMemory<byte> Data { get; }
}
