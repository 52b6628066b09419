using System.Text;

internal readonly partial struct ApiHandle
{
    /// <summary>A handle of a text secret (a sign-in token), as UTF-8 bytes; no kind gives Binary.</summary>
    public ApiHandle(string text, ApiTargetKind? kind) : this(Encoding.UTF8.GetBytes(text), kind ?? ApiTargetKind.Binary)
    {
    }

    /// <summary>The bytes read back as the UTF-8 text they hold (a token stored by AuthApiHandler).</summary>
    public override string ToString() => _data == null ? "" : Encoding.UTF8.GetString(_data);
}
