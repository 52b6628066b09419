/*
 * Describes one navigated target: its target, provider, id, type and a timestamp, plus the base
 * metadata. Unlike NavigationContext it carries no mode, and its Timestamp and IsPending can be
 * changed from within the assembly after construction.
 */
using VelvoTix.Collections;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation;

public sealed class NavigationEntry : MetadataContext, INavigationEntry
{
    #region Constructors

    public NavigationEntry(object target, INavigationProvider navigationProvider, string navigationId, NavigationType navigationType, long timestamp,
        IReadOnlyMetadataContext? metadata = null)
        : base(metadata)
    {
        // Provider, id and type are required; target is not checked.
        Should.NotBeNull(navigationProvider, nameof(navigationProvider));
        Should.NotBeNull(navigationId, nameof(navigationId));
        Should.NotBeNull(navigationType, nameof(navigationType));
        Target = target;
        NavigationType = navigationType;
        Timestamp = timestamp;
        NavigationId = navigationId;
        NavigationProvider = navigationProvider;
    }

    #endregion

    #region Properties

    public string NavigationId { get; }

    public NavigationType NavigationType { get; }

    public INavigationProvider NavigationProvider { get; }

    public object Target { get; }

    /// <summary>
    /// Starts as the constructor argument and can be reassigned within the assembly.
    /// </summary>
    public long Timestamp { get; internal set; }

    /// <summary>
    /// Not set by the constructor, so every entry starts out not pending.
    /// </summary>
    public bool IsPending { get; internal set; }

    #endregion
}
