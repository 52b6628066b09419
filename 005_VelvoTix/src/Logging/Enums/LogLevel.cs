using VelvoTix.Enums;

namespace VelvoTix.Logging.Enums;

public class LogLevel : EnumBase<LogLevel, int>
{
    public static readonly LogLevel Trace = new(0, nameof(Trace));
    public static readonly LogLevel Debug = new(1, nameof(Debug));
    public static readonly LogLevel Info = new(2, nameof(Info));
    public static readonly LogLevel Warning = new(3, nameof(Warning));
    public static readonly LogLevel Error = new(4, nameof(Error));

    public LogLevel(int value, string? name = null, bool register = true) : base(value, name, register)
    {
    }
}
