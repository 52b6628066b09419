using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace VelvoTix;

/// <summary>
/// Argument checks.
/// </summary>
public static class Should
{
    public static void NotBeNull([NotNull] object? argument, [CallerArgumentExpression(nameof(argument))] string? paramName = null)
    {
        if (argument == null)
            throw new ArgumentNullException(paramName);
    }

    public static void NotBeNullOrEmpty([NotNull] string? argument, [CallerArgumentExpression(nameof(argument))] string? paramName = null)
    {
        if (string.IsNullOrEmpty(argument))
            throw new ArgumentException("The value must not be null or empty.", paramName);
    }

    public static void BeValid([DoesNotReturnIf(false)] bool validation, string? paramName)
    {
        if (!validation)
            throw new ArgumentException("The argument is not valid.", paramName);
    }

    public static void BeSupported([DoesNotReturnIf(false)] bool isSupported, string? message)
    {
        if (!isSupported)
            throw new NotSupportedException(message);
    }
}
