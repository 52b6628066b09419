/// <summary>
/// Whether an action can be taken on an asset: valid (or available), or why not.
/// </summary>
internal enum ValidationResult
{
    Valid,
    Available,
    Invalid,
    Disabled,
    Unavailable,
    NotApplicable,
    NotSupported,
    LimitReached
}
