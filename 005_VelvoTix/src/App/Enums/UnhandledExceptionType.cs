using VelvoTix.Enums;

namespace VelvoTix.App.Enums;

/// <summary>
/// Where an unhandled exception came from.
/// </summary>
public class UnhandledExceptionType : EnumBase<UnhandledExceptionType, int>
{
    public static readonly UnhandledExceptionType System = new(1, nameof(System));
    public static readonly UnhandledExceptionType Binding = new(2, nameof(Binding));
    public static readonly UnhandledExceptionType Navigation = new(3, nameof(Navigation));
    public static readonly UnhandledExceptionType Validation = new(4, nameof(Validation));
    public static readonly UnhandledExceptionType View = new(5, nameof(View));
    public static readonly UnhandledExceptionType Aot = new(6, nameof(Aot));

    public UnhandledExceptionType(int value, string? name = null, bool register = true) : base(value, name, register)
    {
    }
}
