/*
 * A section holding a title and a content object, passed in as id and view model, with a fixed
 * card margin of 8, 8, 0, 8.
 */
using System;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class NamedSection : BaseSection, ISection, IWrapper<object>, IDisposable
{
    private readonly string _title;
    private readonly object _content;

    public NamedSection(string id, object viewModel)
    {
        _title = id;
        _content = viewModel;
    }

    public string Title => _title;

    public object GetContent() => _content;

    public CardMargin Margin => new(8, 8, 0, 8);
}
