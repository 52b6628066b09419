/*
 * Holds the amount and pool id for an unbond call and serializes them into a byte buffer. It adds
 * value equality, copying and a record-style ToString built over the ExecutionOptions base fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VelvoTix.Collections;
using Singulink.Numerics;

internal sealed class PolkadotUnbondPayload : ExecutionOptions, System.IEquatable<PolkadotUnbondPayload>
{
    private readonly BigDecimal _amount;
    private readonly int _poolId;

    public PolkadotUnbondPayload(BigDecimal amount, int poolId)
    {
        _amount = amount;
        _poolId = poolId;
    }

    /// <summary>
    /// Copy constructor used by Clone; the base constructor copies the inherited options first.
    /// </summary>
    private PolkadotUnbondPayload(PolkadotUnbondPayload payload)
        : base(payload)
    {
        _amount = payload._amount;
        _poolId = payload._poolId;
    }

    protected override System.Type GetEqualityContract() => typeof(PolkadotUnbondPayload);
    
    public BigDecimal Amount() => _amount;

    public int PoolId() => _poolId;

    protected override void Encode(SourceOptions options, ref PooledBufferWriterSlim<byte> buffer)
    {
        // The writes go into one buffer in sequence, so changing their order changes the encoded
        // bytes: the call name, then the pool id, then the amount converted with options.bjcm().
        dan.axvk(options, ref buffer);
        buffer.Write(options.bjcy().__n1337199d301ed13e6f8b78a3("nominationPools.unbond", options.bjct()));
        bso.afix(ref buffer, PoolId(), true);
        dan.axvl(options.bjcn(), options.bjcs(), ref buffer);
        buo.afwu(ByteStringConverter.ajdw(Amount(), options.bjcm()), ref buffer);
        dan.axvm(options, ref buffer);
    }

    public override string ToString()
    {
        var builder = new StringBuilder("PolkadotUnbondPayload");
        builder.Append(" { ");
        // Produces, for example, "PolkadotUnbondPayload { Amount = 5, PoolId = 3 }" when the base
        // adds nothing; AppendFields always returns true, so the space before the closing brace is
        // always added.
        if (AppendFields(builder))
            builder.Append(' ');

        builder.Append('}');
        return builder.ToString();
    }

    protected override bool AppendFields(StringBuilder builder)
    {
        if (base.AppendFields(builder))
            builder.Append(", ");

        builder.Append("Amount = ");
        builder.Append(Amount().ToString());
        builder.Append(", PoolId = ");
        builder.Append(PoolId().ToString());
        return true;
    }

    public static bool operator !=(PolkadotUnbondPayload? left, PolkadotUnbondPayload? right) => !(left == right);

    public static bool operator ==(PolkadotUnbondPayload? left, PolkadotUnbondPayload? right) => ReferenceEquals(left, right) || left is not null && left.Equals(right);

    /// <summary>
    /// Mixes the base hash with the amount and pool id hashes, multiplying by -1521134295 at each
    /// step so that field order affects the result.
    /// </summary>
    public override int GetHashCode() => (base.GetHashCode() * -1521134295 + System.Collections.Generic.EqualityComparer<BigDecimal>.Default.GetHashCode(_amount)) * -1521134295 + System.Collections.Generic.EqualityComparer<int>.Default.GetHashCode(_poolId);

    public override bool Equals(object? obj) => Equals(obj as PolkadotUnbondPayload);

    /// <summary>
    /// Routes base-typed comparisons through Equals(object), which as-casts to this type before the
    /// typed Equals runs.
    /// </summary>
    public sealed override bool Equals(ExecutionOptions? other) => Equals((object?)other);

    public bool Equals(PolkadotUnbondPayload? other) => ReferenceEquals(this, other) || (base.Equals(other) && System.Collections.Generic.EqualityComparer<BigDecimal>.Default.Equals(_amount, other!._amount) && System.Collections.Generic.EqualityComparer<int>.Default.Equals(_poolId, other._poolId));

    public override PolkadotUnbondPayload Clone() => new(this);
}
