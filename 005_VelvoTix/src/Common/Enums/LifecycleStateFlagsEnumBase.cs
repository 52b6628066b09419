/*
 * Base for long-backed lifecycle state flags, where each state may inherit a BaseState. GetState
 * folds flags through the base chain, root first. GetCancelableState sets or clears this state and
 * its direct base.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Common.Enums;

[PublicAPI]
public abstract class LifecycleStateFlagsEnumBase<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicConstructors | DynamicallyAccessedMemberTypes.PublicFields |
                                                                              DynamicallyAccessedMemberTypes.Interfaces)] T>
    : FlagsEnumBase<T, long>, ILifecycleStateFlagsEnum<T> where T : LifecycleStateFlagsEnumBase<T>
{
    protected LifecycleStateFlagsEnumBase(long value, string? name = null, bool nameToLower = true)
        : base(value, value, name, nameToLower)
    {
        // A state adds its own flag unless AddFlags is reassigned. RemoveFlags starts at its
        // default.
        AddFlags = this;
    }

    public T? BaseState { get; set; }

    public EnumFlags<T> AddFlags { get; set; }

    public EnumFlags<T> RemoveFlags { get; set; }

    public bool IsInState(T state)
    {
        // Checks this state, then each BaseState in turn. With B based on A, B.IsInState(A) is
        // true. The walk ends at a null BaseState.
        for (var current = Unsafe.As<T>(this); current != null; current = current.BaseState)
        {
            if (current == state)
                return true;
        }

        return false;
    }

    public virtual EnumFlags<T> GetState(EnumFlags<T> flags, IReadOnlyMetadataContext metadata)
    {
        if (BaseState != null)
            flags = BaseState.GetState(flags, metadata);

        // Removal runs before addition, so a flag that is in both RemoveFlags and AddFlags ends up
        // set.
        return flags.RemoveFlags(RemoveFlags) | AddFlags;
    }

    public virtual EnumFlags<T> GetCancelableState(EnumFlags<T> flags, bool isCanceled, IReadOnlyMetadataContext metadata)
    {
        // Cancel clears BaseState and AddFlags, and otherwise sets both. RemoveFlags and further
        // ancestors are not used here.
        if (isCanceled)
        {
            if (BaseState != null)
                flags = flags.RemoveFlags(BaseState);

            return flags.RemoveFlags(AddFlags);
        }

        if (BaseState != null)
            flags |= BaseState;

        return flags | AddFlags;
    }
}
