// The app's files also name LocalizedString CommandTarget where it is the text a tooltip or message shows.
global using CommandTarget = LorbeTo.Localization.LocalizedString;

using LorbeTo.Localization;
using VelvoTix.Collections;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Opens a tooltip or message section, in a popup: its text, with an optional title and link, and an
/// optional command offered as its action.
/// </summary>
internal sealed class CompositeCommandRequest : ISectionApiRequest<CompositeCommandRequest, Unit>, IRequestMarker
{
    private readonly CommandTarget _text;
    private readonly LocalizedString _title;
    private readonly string? _url;
    private readonly ICompositeCommand? _command;

    public CompositeCommandRequest(CommandTarget text, ICompositeCommand? command) : this(text, default, null, command)
    {
    }

    public CompositeCommandRequest(CommandTarget text, LocalizedString title, string? url, ICompositeCommand? command)
    {
        _text = text;
        _title = title;
        _url = url;
        _command = command;
    }

    /// <summary>
    /// A message made of several items (texts and commands) instead of one text.
    /// </summary>
    public CompositeCommandRequest(ItemOrIReadOnlyList<object> items)
    {
        Items = items;
    }

    public ItemOrIReadOnlyList<object> Items { get; }

    public CommandTarget GetText() => _text;

    public LocalizedString GetTitle() => _title;

    public string? GetUrl() => _url;

    public ICompositeCommand? GetCommand() => _command;
}
