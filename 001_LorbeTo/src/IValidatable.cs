using LorbeTo.Localization;

/// <summary>
/// A value whose input is checked by a validator.
/// </summary>
internal interface IValidatable
{
    LocalizedString Title { get; }

    /// <summary>
    /// The error of the member, null while it has none.
    /// </summary>
    object? GetError(string member);
}
