using System;

/// <summary>
/// Flags of an API call: whether it is enabled, secure or long-running, how it is cached, its
/// configuration state and the fallbacks a publish may use.
/// </summary>
[Flags]
internal enum ApiStatus2
{
    None = 0,
    Enabled = 1,
    Secure = 1 << 1,
    Long = 1 << 2,
    Cached = 1 << 3,
    LongCached = 1 << 4,
    Configured = 1 << 5,
    Outdated = 1 << 6,
    RetryAccuracyFallback = 1 << 7,
    PrecisionFallback = 1 << 8
}
