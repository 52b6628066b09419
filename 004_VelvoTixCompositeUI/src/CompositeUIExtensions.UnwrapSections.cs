/*
 * Walks chains of section wrappers by following each ISectionWrapper's Target until a match is
 * found or the chain ends. A wrapper whose Target is itself ends the walk, which keeps the loops
 * from running forever.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI
{
    public static partial class CompositeUIExtensions
    {
        public static bool IsWrappedSection<T>(object? target) where T : class
        {
            while (target is not null)
            {
                if (target is T)
                    return true;
                // Stops at a non-wrapper or a self-referencing wrapper; otherwise steps one level
                // inward.
                if (target is not ISectionWrapper w || target == w.Target)
                    break;
                target = w.Target;
            }

            return false;
        }

        public static T? TryUnwrapSection<T>(this object? target) where T : class
        {
            while (target is not null)
            {
                if (target is T t)
                    return t;
                if (target is not ISectionWrapper w || target == w.Target)
                    break;
                target = w.Target;
            }

            return null;
        }

        [return: NotNullIfNotNull(nameof(wrapper))]
        public static object? Unwrap(this ISectionWrapper wrapper)
        {
            object? result = wrapper;
            // Returns the innermost object, which is the wrapper itself when it points to itself.
            while (result is ISectionWrapper w && result != w.Target)
                result = w.Target;
            return result;
        }
    }
}
