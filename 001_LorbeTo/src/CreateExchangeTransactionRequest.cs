/*
 * Holds the inputs of a coin-to-coin exchange request: a provider, source and destination
 * addresses, two coins, two amounts, an optional slippage and an optional nonce. The nonce is the
 * only value that can change after construction. The public constructor rejects null references
 * and normalizes the destination address, while Clone copies the stored fields through the private
 * copy constructor. Equals, GetHashCode and PrintMembers each walk the same nine fields in the
 * same order, so a new field needs adding to all three.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using Singulink.Numerics;

internal sealed partial class CreateExchangeTransactionRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase
{
    /// <summary>
    /// Only the five reference arguments are null-checked; the amounts, slippage and nonce are
    /// stored unchecked. Only the destination goes through NormalizeAddress, so AddressFrom keeps
    /// the caller's form.
    /// </summary>
    public CreateExchangeTransactionRequest(ApiProvider provider, Address addressFrom, Address addressTo, Coin coinFrom, Coin coinTo, BigDecimal amount, BigDecimal receivedAmount, decimal? slippage, int? nonce)
    {
        Should.NotBeNull(provider, nameof(provider));
        Should.NotBeNull(addressFrom, nameof(addressFrom));
        Should.NotBeNull(addressTo, nameof(addressTo));
        Should.NotBeNull(coinFrom, nameof(coinFrom));
        Should.NotBeNull(coinTo, nameof(coinTo));
        Provider = provider;
        AddressFrom = addressFrom;
        AddressTo = ApiRequestChecks.NormalizeAddress(addressTo);
        CoinFrom = coinFrom;
        CoinTo = coinTo;
        Amount = amount;
        ReceivedAmount = receivedAmount;
        Slippage = slippage;
        UpdateNonce(nonce);
    }

    /// <summary>
    /// Copies each field directly without repeating the null checks or NormalizeAddress, since the
    /// source instance already passed them.
    /// </summary>
    private CreateExchangeTransactionRequest(CreateExchangeTransactionRequest original)
    {
        Provider = original.Provider;
        AddressFrom = original.AddressFrom;
        AddressTo = original.AddressTo;
        CoinFrom = original.CoinFrom;
        CoinTo = original.CoinTo;
        Amount = original.Amount;
        ReceivedAmount = original.ReceivedAmount;
        Slippage = original.Slippage;
        Nonce = original.Nonce;
    }

    /// <summary>
    /// The runtime type, used by Equals and as the seed of GetHashCode.
    /// </summary>
    private Type GetEqualityContract()
    {
        return typeof(CreateExchangeTransactionRequest);
    }

    public ApiProvider GetProvider()
    {
        return Provider;
    }

    public Address GetAddressFrom()
    {
        return AddressFrom;
    }

    public Address GetAddressTo()
    {
        return AddressTo;
    }

    public Coin GetCoinFrom()
    {
        return CoinFrom;
    }

    public Coin GetCoinTo()
    {
        return CoinTo;
    }

    public BigDecimal GetAmount()
    {
        return Amount;
    }

    public BigDecimal GetReceivedAmount()
    {
        return ReceivedAmount;
    }

    public decimal? GetSlippage()
    {
        return Slippage;
    }

    public int? GetNonce()
    {
        return Nonce;
    }

    private void UpdateNonce(int? nonce)
    {
        Nonce = nonce;
    }

    /// <summary>
    /// Nonce takes part in Equals and GetHashCode, so changing it alters the hash of an instance
    /// already stored as a dictionary key or set member.
    /// </summary>
    public void SetNonce(int? nonce)
    {
        UpdateNonce(nonce);
    }

    public override string ToString()
    {
        // The printed label is this fixed string, not read from the type's name.
        var builder = new StringBuilder("WApiCreateExchangeTransactionRequest");
        builder.Append(" { ");
        // PrintMembers always returns true, so the output always has a space before the closing
        // brace.
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }
        builder.Append('}');
        return builder.ToString();
    }

    private bool PrintMembers(StringBuilder builder)
    {
        // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
        // stops runaway recursion if a member's ToString prints this request again.
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("Provider = ");
        builder.Append(GetProvider());
        builder.Append(", AddressFrom = ");
        builder.Append(GetAddressFrom());
        builder.Append(", AddressTo = ");
        builder.Append(GetAddressTo());
        builder.Append(", CoinFrom = ");
        builder.Append(GetCoinFrom());
        builder.Append(", CoinTo = ");
        builder.Append(GetCoinTo());
        builder.Append(", Amount = ");
        builder.Append(GetAmount().ToString());
        builder.Append(", ReceivedAmount = ");
        builder.Append(GetReceivedAmount().ToString());
        builder.Append(", Slippage = ");
        // A missing slippage or nonce prints as nothing, as in "Slippage = , Nonce = ".
        builder.Append(GetSlippage().ToString());
        builder.Append(", Nonce = ");
        builder.Append(GetNonce().ToString());
        return true;
    }

    public static bool operator !=(CreateExchangeTransactionRequest left, CreateExchangeTransactionRequest right)
    {
        return !(left == right);
    }

    public static bool operator ==(CreateExchangeTransactionRequest left, CreateExchangeTransactionRequest right)
    {
        // Two nulls give true through ReferenceEquals; a null left with a non-null right gives
        // false without calling Equals.
        return ReferenceEquals(left, right) || !ReferenceEquals(left, null) && left.Equals(right);
    }

    public override int GetHashCode()
    {
        // Each step multiplies the running hash by -1521134295 and adds the next field's hash, so
        // order matters: swapping the two addresses gives a different hash. Null fields contribute
        // 0.
        var hash = EqualityComparer<Type>.Default.GetHashCode(GetEqualityContract());
        hash = hash * -1521134295 + EqualityComparer<ApiProvider>.Default.GetHashCode(Provider);
        hash = hash * -1521134295 + EqualityComparer<Address>.Default.GetHashCode(AddressFrom);
        hash = hash * -1521134295 + EqualityComparer<Address>.Default.GetHashCode(AddressTo);
        hash = hash * -1521134295 + EqualityComparer<Coin>.Default.GetHashCode(CoinFrom);
        hash = hash * -1521134295 + EqualityComparer<Coin>.Default.GetHashCode(CoinTo);
        hash = hash * -1521134295 + EqualityComparer<BigDecimal>.Default.GetHashCode(Amount);
        hash = hash * -1521134295 + EqualityComparer<BigDecimal>.Default.GetHashCode(ReceivedAmount);
        hash = hash * -1521134295 + EqualityComparer<decimal?>.Default.GetHashCode(Slippage);
        hash = hash * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(Nonce);
        return hash;
    }

    public override bool Equals(object obj)
    {
        // An object of any other type becomes null here and so compares unequal.
        return Equals(obj as CreateExchangeTransactionRequest);
    }

    public bool Equals(CreateExchangeTransactionRequest other)
    {
        // Compares the runtime type first, then each field with its default comparer, stopping at
        // the first mismatch.
        return ReferenceEquals(this, other) || !ReferenceEquals(other, null)
            && GetEqualityContract() == other.GetEqualityContract()
            && EqualityComparer<ApiProvider>.Default.Equals(Provider, other.Provider)
            && EqualityComparer<Address>.Default.Equals(AddressFrom, other.AddressFrom)
            && EqualityComparer<Address>.Default.Equals(AddressTo, other.AddressTo)
            && EqualityComparer<Coin>.Default.Equals(CoinFrom, other.CoinFrom)
            && EqualityComparer<Coin>.Default.Equals(CoinTo, other.CoinTo)
            && EqualityComparer<BigDecimal>.Default.Equals(Amount, other.Amount)
            && EqualityComparer<BigDecimal>.Default.Equals(ReceivedAmount, other.ReceivedAmount)
            && EqualityComparer<decimal?>.Default.Equals(Slippage, other.Slippage)
            && EqualityComparer<int?>.Default.Equals(Nonce, other.Nonce);
    }

    /// <summary>
    /// The clone is a separate object that equals this one until SetNonce is called on either of
    /// them.
    /// </summary>
    public CreateExchangeTransactionRequest Clone()
    {
        return new CreateExchangeTransactionRequest(this);
    }
}
