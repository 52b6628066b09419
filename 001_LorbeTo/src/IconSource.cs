// The app's files also name IconSource Icon2: one type under two names (generated bindings name
// global::IconSource, so the type itself bears that name).
global using Icon2 = IconSource;

/// <summary>
/// An icon as the app hands it to views: a url or resource text, base64 image data, an address
/// whose identicon is drawn, or an icon item of the catalogue. The default value is no icon.
/// </summary>
internal readonly struct IconSource : IEquatable<IconSource>
{
    private readonly object? _source;
    private readonly IconSourceKind _kind;

    private IconSource(object source, IconSourceKind kind)
    {
        _source = source;
        _kind = kind;
    }

    /// <summary>The source that the icon is drawn from.</summary>
    public object? Url => _source;

    public bool IsInitialized => _source != null;

    public bool IsBase64 => _kind == IconSourceKind.Base64;

    public bool IsAddress => _kind == IconSourceKind.Address;

    public static IconSource Create(object source) => new(source, IconSourceKind.Source);

    public static IconSource FromBase64(string base64) => new(base64, IconSourceKind.Base64);

    public static IconSource FromAddress(string address) => new(address, IconSourceKind.Address);

    public static explicit operator IconSource(string? source) => source == null ? default : new IconSource(source, IconSourceKind.Source);

    public bool Equals(IconSource other) => _kind == other._kind && Equals(_source, other._source);

    public override bool Equals(object? obj) => obj is IconSource other && Equals(other);

    public static bool operator ==(IconSource left, IconSource right) => left.Equals(right);

    public static bool operator !=(IconSource left, IconSource right) => !left.Equals(right);

    /// <summary>
    /// Compares with the icon of a source text; a null text is no icon.
    /// </summary>
    public static bool operator ==(IconSource left, string? right) => left.Equals((IconSource)right);

    public static bool operator !=(IconSource left, string? right) => !left.Equals((IconSource)right);

    public override int GetHashCode() => HashCode.Combine(_source, _kind);

    public override string? ToString() => _source?.ToString();

    private enum IconSourceKind
    {
        Source,
        Base64,
        Address
    }
}
