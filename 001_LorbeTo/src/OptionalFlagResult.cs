/// <summary>
/// An optional flag as a handler resolves it from an answer: the flag, or false with the error the
/// answer reported.
/// </summary>
internal readonly struct OptionalFlagResult
{
    public OptionalFlagResult(bool? value, string? error)
    {
        Value = value;
        Error = error;
    }

    public bool? Value { get; }

    public string? Error { get; }
}
