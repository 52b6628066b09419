/*
 * A balance request for one non-null address, whose value equality and record-style ToString are
 * both based only on that address.
 */
using System.Text;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

internal readonly struct BalanceRequest2 : ApiRequestBase2, IAddressRequest, INetworkRequest, IApiRequestBase<ApiOwner, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>
{
    private readonly Address _address;

    public BalanceRequest2(Address address)
    {
        Should.NotBeNull(address, nameof(address));
        _address = address;
    }

    public Address Address => _address;

    public override string ToString()
    {
        // Produces text like "WApiBalanceRequest { Address = X }"; AppendMembers always returns
        // true, so the space before the closing brace is always added.
        StringBuilder builder = new("WApiBalanceRequest");
        builder.Append(" { ");
        if (AppendMembers(builder))
            builder.Append(' ');
        builder.Append('}');
        return builder.ToString();
    }

    private bool AppendMembers(StringBuilder builder)
    {
        builder.Append("Address = ");
        builder.Append(Address);
        return true;
    }

    public static bool operator !=(BalanceRequest2 left, BalanceRequest2 right) => !(left == right);

    public static bool operator ==(BalanceRequest2 left, BalanceRequest2 right) => left.Equals(right);

    /// <summary>
    /// Hash and equality go through EqualityComparer&lt;Address&gt;.Default, so a default struct
    /// with a null address compares and hashes without throwing.
    /// </summary>
    public override int GetHashCode() => EqualityComparer<Address>.Default.GetHashCode(_address);

    public override bool Equals(object? obj) => obj is BalanceRequest2 request && Equals(request);

    public bool Equals(BalanceRequest2 other) => EqualityComparer<Address>.Default.Equals(_address, other._address);
}
