/*
 * Holds a dialog's title, message, optional detail text and optional command, for a section
 * request that returns Unit.
 */
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using LorbeTo.Localization;

internal sealed class DialogApiRequest : ISectionApiRequest<DialogApiRequest, Unit>, IRequestMarker
{
    private readonly ICompositeCommand? _command;
    private readonly LocalizedString _title;
    private LocalizedString _message;
    private string? _detail;

    /// <summary>
    /// Leaves message and detail at their defaults; only title and command are set.
    /// </summary>
    public DialogApiRequest(LocalizedString title, ICompositeCommand? command = null)
    {
        _title = title;
        _command = command;
    }

    /// <summary>
    /// No command here, so Command falls back to the empty command.
    /// </summary>
    public DialogApiRequest(LocalizedString title, LocalizedString message, string? detail)
    {
        _title = title;
        SetMessage(message);
        SetDetail(detail);
    }

    public LocalizedString GetTitle()
    {
        return _title;
    }

    public LocalizedString GetMessage()
    {
        return _message;
    }

    public void SetMessage(LocalizedString message)
    {
        _message = message;
    }

    public string? GetDetail()
    {
        return _detail;
    }

    public void SetDetail(string? detail)
    {
        _detail = detail;
    }

    /// <summary>
    /// True when a command was given or the detail text is non-empty, e.g. detail "" with no
    /// command gives false.
    /// </summary>
    public bool HasAction()
    {
        return _command != null || !string.IsNullOrEmpty(GetDetail());
    }

    public ICompositeCommand Command
    {
        get { return _command ?? EmptyCommand.Instance; }
    }
}
