namespace VelvoTix.Common;

/// <summary>
/// The delays that code waits before acting; every wait goes through GetDelay.
/// </summary>
public static partial class DelayAction
{
    /// <summary>
    /// The time to wait, in milliseconds, for a delay of delay milliseconds; never negative.
    /// </summary>
    public static int GetDelay(int delay) => delay < 0 ? 0 : delay;
}
