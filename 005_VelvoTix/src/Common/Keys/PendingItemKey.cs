/*
 * A value key that bundles a handler, two optional state objects and a version number, with
 * equality and hashing so it can be used as a key in hashed collections.
 */
using System;
using System.Runtime.InteropServices;
using VelvoTix.Collections;

namespace VelvoTix.Common.Keys;

[StructLayout(LayoutKind.Auto)]
internal readonly struct PendingItemKey : IEquatable<PendingItemKey>
{
    public readonly BatchActionCollectionManager.IHandler Handler;
    public readonly object? State1;
    public readonly object? State2;
    public readonly int Version;

    public PendingItemKey(BatchActionCollectionManager.IHandler handler, object? state1, object? state2, int version)
    {
        Handler = handler;
        State1 = state1;
        State2 = state2;
        Version = version;
    }


    /// <summary>
    /// The handler and both states are compared by reference, not by value, so two distinct state
    /// objects that are equal by value still make different keys; the versions must also match.
    /// </summary>
    public bool Equals(PendingItemKey other) => Version == other.Version && ReferenceEquals(Handler, other.Handler) && ReferenceEquals(State1, other.State1) && ReferenceEquals(State2, other.State2);

    public override bool Equals(object? obj) => obj is PendingItemKey other && Equals(other);

    /// <summary>
    /// Each step multiplies by 397 and XORs in the next field, and a null state counts as 0.
    /// Reference-equal fields give equal hashes, so this stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() => ((((State1?.GetHashCode() ?? 0) * 397) ^ (State2?.GetHashCode() ?? 0)) * 397 ^ Version) * 397 ^ Handler.GetHashCode();
}
