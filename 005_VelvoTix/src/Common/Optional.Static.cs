namespace VelvoTix.Common;

public static class Optional
{
    /// <summary>
    /// Converts to an Optional without a value.
    /// </summary>
    public static readonly N None = default;

    /// <summary>
    /// Converts to an Optional holding default(T).
    /// </summary>
    public static readonly D Default = default;

    /// <summary>
    /// An Optional holding value, or none for null.
    /// </summary>
    public static Optional<T> Get<T>(T? value) => value is null ? default : new Optional<T>(value);

    public static Optional<T> Get<T>(T? value, bool hasValue) => new(value, hasValue);

    public readonly struct N
    {
    }

    public readonly struct D
    {
    }
}
