/*
 * Holds a card's display data (name, icon, the wrapped source object and padding) for binding.
 * Only Subtitle and CardType can change after construction, and each of their setters raises a
 * change notification only when the new value differs. Key is derived from CardType for template
 * selection.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using LorbeTo.Localization;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.ViewModels;
using VelvoTix.Views.Interfaces;

internal sealed class CardItemViewModel : BindableModelBase, IIconModel, IHasLocalizedName, IHasName, ICardSection, IPaddedSection,
    ISection, IWrapper<object>, IDisposable, ISubtitledCard, CardInfo, IHasTemplateSelectorKey
{
    #region Fields

    private readonly object _source;
    private readonly IconSource _icon;
    private readonly LocalizedString _name;
    private LocalizedString _subtitle;
    private readonly EdgeSpacing _padding;
    private CardKind2 _cardType;

    #endregion

    #region Constructors

    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicEvents |
                       DynamicallyAccessedMemberTypes.Interfaces, typeof(CardItemViewModel))]
    public CardItemViewModel(LocalizedString name, IconSource icon, object source, LocalizedString subtitle = default,
        EdgeSpacing? padding = null)
    {
        _name = name;
        _icon = icon;
        _source = source;
        // Assigned through the setter, so the equality check applies here too: a default subtitle
        // raises nothing, and any other subtitle raises a change during construction.
        Subtitle = subtitle;
        // When the caller passes no padding, the card gets EdgeSpacing(16).
        _padding = padding ?? new EdgeSpacing(16);
    }

    #endregion

    #region Properties

    public object Source => _source;

    public IconSource Icon => _icon;

    public LocalizedString Name => _name;

    public LocalizedString Subtitle
    {
        get => _subtitle;
        set
        {
            if (_subtitle == value)
                return;
            _subtitle = value;
            OnPropertyChanged(PropertyChangedArgsCache.SubtitleArgs);
        }
    }

    public EdgeSpacing Padding => _padding;

    public CardKind2 CardType
    {
        get => _cardType;
        set
        {
            if (Equals(_cardType, value))
                return;
            _cardType = value;
            // Key is computed from CardType, so its change is raised first, letting bindings that
            // read Key see the new kind.
            OnPropertyChanged(PropertyChangedArgsCache.KeyArgs);
            OnPropertyChanged(PropertyChangedArgsCache.CardTypeArgs);
        }
    }

    /// <summary>
    /// Only Compact cards get a non-null key. Switching a card from Compact to any other kind turns
    /// Key from non-null to null.
    /// </summary>
    public object? Key => CardType == CardKind2.Compact ? "" : null;

    #endregion
}
