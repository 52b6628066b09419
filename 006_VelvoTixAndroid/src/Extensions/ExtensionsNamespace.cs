namespace VelvoTix.Android.Extensions;

/// <summary>
/// Keeps the namespace that generated binding files of the first commit import.
/// </summary>
internal static class ExtensionsNamespace
{
}
