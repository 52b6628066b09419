/*
 * Declares section capabilities, each extending ISection, IWrapper<object> and IDisposable and
 * adding one layout or state property. These cover margin, padding, background, size limits,
 * dimensions, attachment, expansion and section lookup. IValidatedValue adds validation together
 * with an editable text value.
 */
using System.ComponentModel;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Validation.Interfaces;

internal interface IMarginSection : ISection, IWrapper<object>, IDisposable
{
    EdgeSpacing Margin { get; }
}

internal interface IAttachableSection : ISection, IWrapper<object>, IDisposable
{
    bool IsAttached { get; set; }
}

internal interface IBackgroundSection : ISection, IWrapper<object>, IDisposable
{
    IconLoadOptions BackgroundColor { get; }
}

internal interface ISizedSection : ISection, IWrapper<object>, IDisposable
{
    int? MinWidth { get; }

    int? MinHeight { get; }
}

/// <summary>
/// This is the only interface here that lists INotifyPropertyChanged, so changes to IsExpanded can
/// be observed.
/// </summary>
internal interface IExpandableSection : ISection, IWrapper<object>, IDisposable, INotifyPropertyChanged
{
    bool IsExpanded { get; set; }
}

internal interface IDimensionsSection : ISection, IWrapper<object>, IDisposable
{
    int? Width { get; }

    int? Height { get; }
}

internal interface ISectionLookup : ISection, IWrapper<object>, IDisposable
{
    /// <summary>
    /// Returns the found section through an out parameter alongside a bool result.
    /// </summary>
    bool TryGetSection(SectionKey key, out ISection section);
}

internal interface IPaddedSection : ISection, IWrapper<object>, IDisposable
{
    EdgeSpacing Padding { get; }
}

internal interface IValidatedValue : IValidatable, IDescribed, ISection, IWrapper<object>, IDisposable, IHasService<IValidator>, IHasOptionalService<IValidator>
{
    string Value { get; set; }

    global::LorbeTo.Localization.LocalizedString Hint { get; }

    VelvoTix.Enums.EnumFlags<ViewFlag> Flags { get; }

    bool HideStroke { get; }
}
