/// <summary>
/// How LocaleInfo.Format writes an estimated time; any other value gives the plain hour count.
/// </summary>
internal enum EstimatedTimeFormat
{
    Relative
}
