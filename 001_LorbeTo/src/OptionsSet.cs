/// <summary>
/// The format set of a request's options; networks use the standard one.
/// </summary>
internal enum OptionsSet
{
    Standard
}
