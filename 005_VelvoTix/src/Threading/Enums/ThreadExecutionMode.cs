using VelvoTix.Enums;

namespace VelvoTix.Threading.Enums;

/// <summary>
/// Where a callback runs: on the main thread, or on a background thread after the caller goes on.
/// </summary>
public class ThreadExecutionMode : EnumBase<ThreadExecutionMode, int>
{
    public static readonly ThreadExecutionMode Main = new(1, nameof(Main));
    public static readonly ThreadExecutionMode BackgroundAsync = new(2, nameof(BackgroundAsync));

    public ThreadExecutionMode(int value, string? name = null, bool register = true) : base(value, name, register)
    {
    }
}
