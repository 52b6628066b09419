/*
 * Holds the options for a collection response (sorting, filter groups, an optional total count, a
 * flag allowing multiple filters, and a url) as an immutable value object. Sorting and filter
 * groups are stored as raw values and rebuilt into ItemOrArray wrappers on every read. The Has*
 * checks derive from those wrappers and the total count. Equality, hashing and a record-style
 * ToString cover all five fields. Clone copies them through a private constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed partial class CollectionResponseOptions : IWrapper<object>
{
    /// <summary>
    /// Holds the value returned by ItemOrArray.GetRawValue. FilterGroups turns it back into an
    /// ItemOrArray on each read, and sorting is kept the same way.
    /// </summary>
    private readonly object? filterGroups;
    private readonly object? sorting;
    private readonly int? totalCount;
    private readonly bool allowMultipleFilters;
    private readonly string? url;

    /// <summary>
    /// Only sorting, filterGroups and totalCount feed HasOptions. allowMultipleFilters and url are
    /// used only for equality, hashing and printing.
    /// </summary>
    public CollectionResponseOptions(ItemOrArray<SortOption2> sorting, ItemOrArray<FilterGroup> filterGroups, int? totalCount = null, bool allowMultipleFilters = true, string? url = null)
    {
        this.sorting = sorting.GetRawValue();
        this.filterGroups = filterGroups.GetRawValue();
        this.totalCount = totalCount;
        this.allowMultipleFilters = allowMultipleFilters;
        this.url = url;
    }

    /// <summary>
    /// Copies each field reference as is, so a clone shares the same raw filter and sorting objects
    /// as its source.
    /// </summary>
    private CollectionResponseOptions(CollectionResponseOptions options)
    {
        filterGroups = options.filterGroups;
        sorting = options.sorting;
        totalCount = options.totalCount;
        allowMultipleFilters = options.allowMultipleFilters;
        url = options.url;
    }

    private Type ValueType => typeof(CollectionResponseOptions);

    public ItemOrArray<FilterGroup> FilterGroups => ItemOrArray.FromRawValue<FilterGroup>(filterGroups);

    public ItemOrArray<SortOption2> Sorting => ItemOrArray.FromRawValue<SortOption2>(sorting);

    /// <summary>
    /// Only HasValue is tested, so a totalCount of 0 still counts. With no filters or sorting, a
    /// count of 0 returns true and null returns false.
    /// </summary>
    public bool HasOptions() => HasFilters() || HasSorting() || totalCount.HasValue;

    public bool HasFilters() => FilterGroups.Count > 0;

    public bool HasSorting() => Sorting.Count > 0;

    public IDecorable<CollectionResponseOptions> Model => this;

    public override string ToString()
    {
        var builder = new StringBuilder(nameof(CollectionResponseOptions));
        builder.Append(" { ");
        // PrintMembers always returns true, so a space always comes before the closing brace,
        // giving "CollectionResponseOptions { TotalCount = ..., ... }".
        if (PrintMembers(builder))
            builder.Append(' ');
        builder.Append('}');
        return builder.ToString();
    }

    private bool PrintMembers(StringBuilder builder)
    {
        // Throws InsufficientExecutionStackException when the stack is nearly used up, instead of
        // overflowing if nested ToString calls recurse deeply.
        RuntimeHelpers.EnsureSufficientExecutionStack();

        builder.Append("TotalCount = ");
        builder.Append(totalCount.ToString());
        builder.Append(", AllowMultipleFilters = ");
        builder.Append(allowMultipleFilters.ToString());
        builder.Append(", Url = ");
        // A null url appends nothing, leaving "Url = " empty. A null totalCount also prints as an
        // empty string above.
        builder.Append(url);
        builder.Append(", FilterGroups = ");
        builder.Append(FilterGroups.ToString());
        builder.Append(", Sorting = ");
        builder.Append(Sorting.ToString());
        builder.Append(", HasOptions = ");
        builder.Append(HasOptions().ToString());
        builder.Append(", HasFilters = ");
        builder.Append(HasFilters().ToString());
        builder.Append(", HasSorting = ");
        builder.Append(HasSorting().ToString());
        builder.Append(", Model = ");
        // Only the type name is printed, because Model returns this object and printing it in full
        // would call ToString again without end.
        builder.Append(Model.GetType().Name);
        return true;
    }

    public static bool operator !=(CollectionResponseOptions? left, CollectionResponseOptions? right) => !(left == right);

    /// <summary>
    /// Two nulls are equal, and a null left side is unequal to any non-null right side. Otherwise
    /// Equals decides.
    /// </summary>
    public static bool operator ==(CollectionResponseOptions? left, CollectionResponseOptions? right) =>
        ReferenceEquals(left, right) || left is not null && left.Equals(right);

    public override int GetHashCode()
    {
        // Starts from the hash of ValueType and folds in each field as hash * multiplier +
        // fieldHash, so field order matters. Overflow wraps in C#'s default unchecked context.
        const int multiplier = -1521134295;
        var hash = EqualityComparer<Type>.Default.GetHashCode(ValueType);
        hash = hash * multiplier + EqualityComparer<object?>.Default.GetHashCode(filterGroups!);
        hash = hash * multiplier + EqualityComparer<object?>.Default.GetHashCode(sorting!);
        hash = hash * multiplier + EqualityComparer<int?>.Default.GetHashCode(totalCount);
        hash = hash * multiplier + EqualityComparer<bool>.Default.GetHashCode(allowMultipleFilters);
        hash = hash * multiplier + EqualityComparer<string?>.Default.GetHashCode(url!);
        return hash;
    }

    public override bool Equals(object? obj) => Equals(obj as CollectionResponseOptions);

    public bool Equals(CollectionResponseOptions? other)
    {
        if (ReferenceEquals(this, other))
            return true;
        // Compares ValueType and then every field with its default comparer. These are the same
        // fields hashed in GetHashCode, so equal objects hash alike.
        return other is not null
               && ValueType == other.ValueType
               && EqualityComparer<object?>.Default.Equals(filterGroups, other.filterGroups)
               && EqualityComparer<object?>.Default.Equals(sorting, other.sorting)
               && EqualityComparer<int?>.Default.Equals(totalCount, other.totalCount)
               && EqualityComparer<bool>.Default.Equals(allowMultipleFilters, other.allowMultipleFilters)
               && EqualityComparer<string?>.Default.Equals(url, other.url);
    }

    public CollectionResponseOptions Clone() => new(this);
}
