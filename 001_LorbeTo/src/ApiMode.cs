/// <summary>
/// How a wallet request is to be answered.
/// </summary>
internal enum ApiMode
{
    /// <summary>Without showing anything to the user.</summary>
    Silent
}
