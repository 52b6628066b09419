using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the application to copy a value (a string or an Address) to the clipboard;
/// NativeApiHandlerComponent answers it.
/// </summary>
internal sealed class CopyToClipboardRequest : IVoidAsyncApiRequest<IDordelixApplication, CopyToClipboardRequest>
{
    public CopyToClipboardRequest(object? value)
    {
        Value = value;
    }

    public object? Value { get; }
}
