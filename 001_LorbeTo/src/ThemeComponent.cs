/*
 * Supplies the application's root theme and keeps a default theme in step with the system's dark
 * mode. Attaching registers the component with the view manager, so it receives that manager's
 * view lifecycle changes. On each Resumed change, OnThemeUpdated reads the stored theme. If the
 * stored theme is still the default, it replaces it with the light or dark decor chosen from the
 * native dark-mode flag. The root-decor request returns the stored theme, or the mode-based decor
 * when the stored one is the default. The overrides request returns the mode-based decor followed
 * by AppTheme.Decorables.
 */
global using ApplicationResourceProvider = ThemeComponent; // the configuration's name of the theme (ConfigureApplicationServices)
using System;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Native;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Enums;
using VelvoTix.Views.Interfaces;

internal sealed class ThemeComponent : ISingleAttachableComponent<IDordelixApplication>,
    IApiHandlerComponent<IDordelixApplication, GetRootDecorRequest, ValueTask<IDecorable<SectionOwner>>>,
    IApiHandlerComponent<IDordelixApplication, GetRootDecorOverridesRequest, ValueTask<PooledReadOnlyList<IDecorable<SectionOwner>>>>,
    IApiHandlerComponent<IViewManager, OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo>, Unit>
{
    private CancellationTokenSource? _cancellationTokenSource;

    public IDordelixApplication? Owner { get; set; }

    /// <summary>
    /// Registers with the view manager rather than the owner, so the lifecycle handler below
    /// receives that manager's view events.
    /// </summary>
    public void OnAttaching(IDordelixApplication owner, IReadOnlyMetadataContext? metadata) =>
        IDordelixService<IViewManager>.Instance.AddComponent<IViewManager>(this);

    public void OnDetached(IDordelixApplication owner, IReadOnlyMetadataContext? metadata) => _cancellationTokenSource?.Dispose();

    /// <summary>
    /// The theme the user picked; a theme still on the default follows the system's dark mode.
    /// </summary>
    public async ValueTask<IDecorable<SectionOwner>> TryInvoke(GetRootDecorRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var current = owner.Metadata.Get(AppMetadataKeys.Theme, null);
        // The mode-based decor is computed for this call only; it is stored into metadata only by
        // OnThemeUpdated.
        return ShellRefreshHelper.IsDefault(current) ? await ObserveDecorChanges().ConfigureAwait(false) : current!;
    }

    public async ValueTask<PooledReadOnlyList<IDecorable<SectionOwner>>> TryInvoke(GetRootDecorOverridesRequest request, IDordelixApplication owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var value = await ObserveDecorChanges().ConfigureAwait(false);
        // Copies AppTheme.Decorables into a pooled list and inserts the mode-based decor at index
        // 0. With two decorables, for example, the result holds three entries, with the light or
        // dark one first.
        var list = new PooledItemOrList<IDecorable<SectionOwner>>(new ReadOnlySpan<IDecorable<SectionOwner>>(AppTheme.Decorables));
        list.Insert(0, value);
        return list;
    }

    /// <summary>
    /// The method is async void so the lifecycle handler can start it without waiting. The catch
    /// swallows every exception, because a caller cannot catch an exception that escapes an async
    /// void method.
    /// </summary>
    private async void OnThemeUpdated()
    {
        try
        {
            var current = Owner!.Metadata.Get(AppMetadataKeys.Theme, null);
            if (ShellRefreshHelper.IsDefault(current))
            {
                var value = await ObserveDecorChanges().ConfigureAwait(false);
                // The values are compared by reference, and metadata is written only when the
                // mode-based decor is a different object from the stored one.
                if (current != value)
                    Owner.Metadata.Set(AppMetadataKeys.Theme, value, null);
            }
        }
        catch
        {
            // ignored
        }
    }

    private async ValueTask<IDecorable<SectionOwner>> ObserveDecorChanges()
    {
        return await IsInDarkMode().ConfigureAwait(false)
            ? AppTheme.Dark.AsDecorable()
            : AppTheme.Light.AsDecorable();

        // The native flag is read synchronously and wrapped in a completed task, so the await
        // above finishes without suspending.
        static Task<bool> IsInDarkMode() => Task.FromResult(NativeCoreUtils.IsInDarkMode);
    }

    /// <summary>
    /// Maps a decor to a native theme code: null does nothing, the default gives -1, a dark model
    /// gives 2 and any other model gives 1.
    /// </summary>
    private static void OnObserveChanged(IDecorable<SectionOwner>? decorOverrides)
    {
        if (decorOverrides is null)
            return;

        if (ShellRefreshHelper.IsDefault(decorOverrides))
            NativeCoreUtils.SwitchTheme(-1);
        else if (decorOverrides.Model().IsDark())
            NativeCoreUtils.SwitchTheme(2);
        else
            NativeCoreUtils.SwitchTheme(1);
    }

    VelvoTix.Common.Unit VelvoTix.Api.Interfaces.IApiHandlerComponent<VelvoTix.Views.Interfaces.IViewManager, VelvoTix.Common.Api.OnLifecycleChangedRequest<VelvoTix.Views.Interfaces.IViewManager, VelvoTix.Views.Enums.ViewLifecycleState, VelvoTix.Views.RawViewInfo>, VelvoTix.Common.Unit>.TryInvoke(VelvoTix.Common.Api.OnLifecycleChangedRequest<VelvoTix.Views.Interfaces.IViewManager, VelvoTix.Views.Enums.ViewLifecycleState, VelvoTix.Views.RawViewInfo> request, VelvoTix.Views.Interfaces.IViewManager owner, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        // Only a Resumed state triggers the refresh. The refresh is started without being awaited,
        // and the handler returns a default Unit at once.
        if (request.LifecycleState == VelvoTix.Android.Enums.AndroidViewLifecycleState.Resumed)
            OnThemeUpdated();
        return default;
    }
}
