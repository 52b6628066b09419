/*
 * Bindable layout section holding width, height, margin and visibility, with width and height
 * starting at 24 and visibility at Visible. Each setter returns early when the new value equals
 * the stored one. Otherwise it stores the value and raises property change with a cached args
 * object, so assigning the same value again raises nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.ViewModels;

internal sealed class SectionViewModel : BindableModelBase, ISectionItem, IDimensionsSection, ISection, IWrapper<object>, IDisposable, IHasVisibility, IHasReadOnlyVisibility, IHasMargin, IMarginSection
{
    private EdgeSpacing _margin;
    private int? _width = 24;
    private int? _height = 24;
    private SectionVisibility _visibility = SectionVisibility.Visible;

    /// <summary>
    /// Keeps this type's public properties, events and interfaces available to reflection when the
    /// app is trimmed.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.Interfaces, typeof(SectionViewModel))]
    public SectionViewModel()
    {
    }

    public int? Width
    {
        get => _width;
        set
        {
            // Equals on int? treats two nulls as equal, so setting null twice raises only one
            // change.
            if (Equals(_width, value))
                return;

            _width = value;
            OnPropertyChanged(PropertyChangedArgsCache.WidthArgs);
        }
    }

    public int? Height
    {
        get => _height;
        set
        {
            if (Equals(_height, value))
                return;

            _height = value;
            OnPropertyChanged(PropertyChangedArgsCache.HeightArgs);
        }
    }

    public EdgeSpacing Margin
    {
        get => _margin;
        set
        {
            if (_margin.Equals(value))
                return;

            _margin = value;
            OnPropertyChanged(PropertyChangedArgsCache.MarginArgs);
        }
    }

    public SectionVisibility Visibility
    {
        get => _visibility;
        set
        {
            if (Equals(_visibility, value))
                return;

            _visibility = value;
            OnPropertyChanged(PropertyChangedArgsCache.VisibilityArgs);
        }
    }
}
