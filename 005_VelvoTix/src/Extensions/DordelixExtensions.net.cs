using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>ToReadOnlyContext under the name the app's networks call it: a context holding the one value.</summary>
    public static IReadOnlyMetadataContext ToContext<T>(this IMetadataContextKey<T> key, T value) => key.ToReadOnlyContext(value);
}
