using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Navigation;

public static class NavigationMetadata
{
    private static IMetadataContextKey<bool>? _animate;
    private static IMetadataContextKey<bool>? _animateClose;
    private static IMetadataContextKey<bool>? _clearBackStack;
    private static IMetadataContextKey<bool>? _isBackNavigationClose;
    private static IMetadataContextKey<bool>? _modal;
    private static IMetadataContextKey<bool>? _suppressNavigationCondition;

    public static IMetadataContextKey<bool> Animate => _animate ??= GetBuilder(_animate, nameof(Animate)).Build();

    public static IMetadataContextKey<bool> AnimateClose => _animateClose ??= GetBuilder(_animateClose, nameof(AnimateClose)).Build();

    public static IMetadataContextKey<bool> ClearBackStack => _clearBackStack ??= GetBuilder(_clearBackStack, nameof(ClearBackStack)).Build();

    public static IMetadataContextKey<bool> IsBackNavigationClose => _isBackNavigationClose ??= GetBuilder(_isBackNavigationClose, nameof(IsBackNavigationClose)).Build();

    public static IMetadataContextKey<bool> Modal => _modal ??= GetBuilder(_modal, nameof(Modal)).Build();

    /// <summary>
    /// Set on a navigation context to let it pass without asking the targets' conditions.
    /// </summary>
    public static IMetadataContextKey<bool> SuppressNavigationCondition =>
        _suppressNavigationCondition ??= GetBuilder(_suppressNavigationCondition, nameof(SuppressNavigationCondition)).Build();

    private static MetadataContextKey.Builder<T> GetBuilder<T>(IMetadataContextKey<T>? _, string name) => MetadataContextKey.Create<T>(typeof(NavigationMetadata), name);
}
