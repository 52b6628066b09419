/*
 * A type with a single value that stands for "no result". Every instance equals every other,
 * hashes to 0 and compares as 0 against another Unit. The implicit conversions discard their
 * argument and yield the default Unit, and converting to UnitRef yields UnitRef.Value.
 */
using System;
using System.Runtime.CompilerServices;

namespace VelvoTix.Common;

public readonly struct Unit : IEquatable<Unit>, IComparable<Unit>, IComparable
{
    public static readonly Unit Value = default;
    /// <summary>
    /// Holds one boxed copy that can be reused wherever a Unit is needed as an object, so no new
    /// box is allocated each time.
    /// </summary>
    public static readonly object Boxed = default(Unit);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public bool Equals(Unit a) => true;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public override int GetHashCode() => 0;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public override bool Equals(object? a) => a is Unit;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public int CompareTo(Unit a) => 0;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public int CompareTo(object? a) => a is Unit ? 0 : -1;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool operator ==(Unit a, Unit b) => true;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool operator !=(Unit a, Unit b) => !true;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static implicit operator Unit(bool a) => default;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static implicit operator Unit(int a) => default;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static implicit operator Unit(string a) => default;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static implicit operator Unit(Delegate a) => default;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static implicit operator Unit(UnitRef a) => default;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static implicit operator UnitRef(Unit a) => UnitRef.Value;

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public override string ToString() => "void";
}
