// The app's files also name Icon2 IconSource: one type under two names.
global using IconSource = Icon2;

/// <summary>
/// An icon as the app hands it to views: a url or resource text, base64 image data, an address
/// whose identicon is drawn, or an icon item of the catalogue. The default value is no icon.
/// </summary>
internal readonly struct Icon2 : IEquatable<Icon2>
{
    private readonly object? _source;
    private readonly IconSourceKind _kind;

    private Icon2(object source, IconSourceKind kind)
    {
        _source = source;
        _kind = kind;
    }

    /// <summary>The source that the icon is drawn from.</summary>
    public object? bjup => _source;

    public object? Url => _source;

    public bool IsInitialized => _source != null;

    public bool IsBase64 => _kind == IconSourceKind.Base64;

    public bool IsAddress => _kind == IconSourceKind.Address;

    public static Icon2 Create(object source) => new(source, IconSourceKind.Source);

    public static Icon2 FromBase64(string base64) => new(base64, IconSourceKind.Base64);

    public static Icon2 FromAddress(string address) => new(address, IconSourceKind.Address);

    public static explicit operator Icon2(string? source) => source == null ? default : new Icon2(source, IconSourceKind.Source);

    public bool Equals(Icon2 other) => _kind == other._kind && Equals(_source, other._source);

    public override bool Equals(object? obj) => obj is Icon2 other && Equals(other);

    public static bool operator ==(Icon2 left, Icon2 right) => left.Equals(right);

    public static bool operator !=(Icon2 left, Icon2 right) => !left.Equals(right);

    /// <summary>
    /// Compares with the icon of a source text; a null text is no icon.
    /// </summary>
    public static bool operator ==(Icon2 left, string? right) => left.Equals((Icon2)right);

    public static bool operator !=(Icon2 left, string? right) => !left.Equals((Icon2)right);

    public override int GetHashCode() => HashCode.Combine(_source, _kind);

    public override string? ToString() => _source?.ToString();

    private enum IconSourceKind
    {
        Source,
        Base64,
        Address
    }
}
