/*
 * Holds an immutable description of one navigation step: the target, the provider handling it, its
 * id, type and mode, plus whatever metadata the base MetadataContext is seeded with.
 */
using VelvoTix.Collections;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation;

public sealed class NavigationContext : MetadataContext, INavigationContext
{
    #region Constructors

    public NavigationContext(object target, INavigationProvider navigationProvider, string navigationId, NavigationType navigationType, NavigationMode navigationMode,
        IReadOnlyMetadataContext? metadata = null)
        : base(metadata)
    {
        // Provider, id, mode and type must be non-null; target is not checked here.
        Should.NotBeNull(navigationProvider, nameof(navigationProvider));
        Should.NotBeNull(navigationId, nameof(navigationId));
        Should.NotBeNull(navigationMode, nameof(navigationMode));
        Should.NotBeNull(navigationType, nameof(navigationType));
        Target = target;
        NavigationMode = navigationMode;
        NavigationType = navigationType;
        NavigationId = navigationId;
        NavigationProvider = navigationProvider;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Key that NavigationCallbackManager uses to match navigating, navigated and wait requests for
    /// the same navigation.
    /// </summary>
    public string NavigationId { get; }

    public NavigationType NavigationType { get; }

    public INavigationProvider NavigationProvider { get; }

    public object Target { get; }

    public NavigationMode NavigationMode { get; }

    #endregion
}
