/*
 * View model for a toolbar icon button bound to a disposable composite command and an optional
 * parameter. The button is visible only while its icon is initialized, so setting Icon also raises
 * Visibility. An icon observable can drive Icon for as long as the button lives. The factories and
 * With methods change and return the same instance for chaining, and disposing the button disposes
 * the command it holds.
 */
using System;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;

internal partial class ToolbarButton : SectionViewModelBase, IIconModel, IHasReadOnlyVisibility, ISection, IWrapper<object>, IDisposable
{
    #region Fields

    private Disposable<ICompositeCommand> _command;
    private object? _parameter;
    private IconLoadOptions _color;
    private int _cornerRadius;
    private IconSource _icon;
    private bool _hasNotificationBadge;

    #endregion

    #region Properties

    public object? Parameter
    {
        get => _parameter;
        set
        {
            if (Equals(_parameter, value))
                return;
            _parameter = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.ParameterArgs);
        }
    }

    public Disposable<ICompositeCommand> Command
    {
        get => _command;
        set
        {
            if (_command == value)
                return;
            // What gets stored is the command returned by WithActionInvokerSource with this button
            // as source, not the value passed in; the equality check above compares against that
            // stored command.
            _command = value.WithActionInvokerSource(this, false);
            this.OnPropertyChanged(PropertyChangedArgsCache.CommandArgs);
        }
    }

    public IconLoadOptions Color
    {
        get => _color;
        set
        {
            if (_color == value)
                return;
            _color = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.ColorArgs);
        }
    }

    public int CornerRadius
    {
        get => _cornerRadius;
        set
        {
            if (_cornerRadius == value)
                return;
            _cornerRadius = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.CornerRadiusArgs);
        }
    }

    public IconSource Icon
    {
        get => _icon;
        set
        {
            if (_icon == value)
                return;
            _icon = value;
            // Visibility is computed from Icon, so its change is raised together with Icon's.
            this.OnPropertyChanged(PropertyChangedArgsCache.VisibilityArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.IconArgs);
        }
    }

    public bool HasNotificationBadge
    {
        get => _hasNotificationBadge;
        set
        {
            if (_hasNotificationBadge == value)
                return;
            _hasNotificationBadge = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.HasNotificationBadgeArgs);
        }
    }

    public SectionVisibility Visibility => Icon.IsInitialized ? SectionVisibility.Visible : SectionVisibility.Hidden;

    #endregion

    #region Methods

    /// <summary>
    /// Width and height both receive size, so the button is square.
    /// </summary>
    public static ToolbarButton Create(IconSource icon, IconLoadOptions? color, int size) =>
        new(icon, color ?? IconLoadOptions.Default(), size, size);

    public static ToolbarButton CreateRounded(IconSource icon, IconLoadOptions? color, int size) =>
        new ToolbarButton(icon, color ?? IconLoadOptions.Default(), size, size).WithPillShape(true);

    public ToolbarButton WithCommand(Disposable<ICompositeCommand> command, object? parameter)
    {
        Command = command;
        Parameter = parameter;
        return this;
    }

    public ToolbarButton WithPillShape(bool isPill)
    {
        if (isPill)
            CornerRadius = Height.GetValueOrDefault() / 2;
        else
            CornerRadius = 0;
        return this;
    }

    public ToolbarButton WithCornerRadius(int cornerRadius)
    {
        CornerRadius = cornerRadius;
        return this;
    }

    public ToolbarButton BindIcon(IObservable<IconSource>? icons)
    {
        if (icons != null)
            icons.SubscribeSafe(this, OnIconChanged, null, null).DisposeWith(this, null);
        return this;
    }

    protected override void OnDispose(bool disposing)
    {
        // The command is released only on a managed dispose, before the base class cleans up.
        if (disposing)
            Command.Dispose();
        base.OnDispose(disposing);
    }

    private void OnIconChanged(IconSource icon) => Icon = icon;

    #endregion
}
