// The app's files also name EstimatedTimeFormat DurationFormat: one type under two names.
global using DurationFormat = EstimatedTimeFormat;

/// <summary>
/// How LocaleInfo.Format writes an estimated time; any other value gives the plain hour count.
/// </summary>
internal enum EstimatedTimeFormat
{
    Relative,
    Hours
}
