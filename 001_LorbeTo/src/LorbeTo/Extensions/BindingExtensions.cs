using VelvoTix.CompositeUI.Interfaces;

namespace LorbeTo.Extensions;

/// <summary>
/// The app's extension methods for binding expressions. AppConfigurationExtensions.ConfigureBindings
/// hands this type to the extension-method provider, so each public static method added here can be
/// called from a binding expression.
/// </summary>
internal static class BindingExtensions
{
    /// <summary>
    /// The colour a change is shown in ("IsPositiveReward.GetChangeColor()"): green when the value
    /// rose, red when it fell, grey while there was no change.
    /// </summary>
    public static int GetChangeColor(this bool? isPositive) =>
        isPositive switch
        {
            true => unchecked((int)0xFF2E7D32),
            false => unchecked((int)0xFFC62828),
            null => unchecked((int)0xFF9E9E9E)
        };

    /// <summary>
    /// What a view shows of a section ("FullScreenSection.GetContent(true)"): the object the section
    /// wraps when unwrap is set, else the section itself.
    /// </summary>
    public static object? GetContent(this ISection? section, bool unwrap) => IconBinder.ResolveTarget(new ObjectSource(section), unwrap);
}
