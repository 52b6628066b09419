namespace LorbeTo.Extensions;

/// <summary>
/// The app's extension methods for binding expressions. AppConfigurationExtensions.ConfigureBindings
/// hands this type to the extension-method provider, so each public static method added here can be
/// called from a binding expression.
/// </summary>
internal static class BindingExtensions
{
}
