namespace VelvoTix.Interfaces.Localization;

/// <summary>
/// Keeps the namespace that the localization files of the first commit import.
/// </summary>
internal static class LocalizationNamespace
{
}
