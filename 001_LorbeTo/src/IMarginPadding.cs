using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// A section that gives its card's outer margin and inner padding.
/// </summary>
internal interface IMarginPadding : ISection, IWrapper<object>, IDisposable
{
    CardMargin Margin { get; }

    CardMargin Padding { get; }
}
