internal static partial class ValueConverter
{
    /// <summary>awqj under the name the mining pools' handler calls it by: the value as invariant text.</summary>
    public static string ToEnum<T>(T value) where T : IFormattable => awqj(value);
}
