using System;

internal static partial class ValueConverter
{
    /// <summary>
    /// The text a link or other value held as memory stands for, as a string.
    /// </summary>
    public static string AsString(ReadOnlyMemory<char> value) => value.ToString();
}
