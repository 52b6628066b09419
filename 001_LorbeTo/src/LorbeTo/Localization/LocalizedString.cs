using System.Globalization;

namespace LorbeTo.Localization;

/// <summary>
/// Text that follows the current language: a resource key resolved through I18n.Get each time
/// the text is read, a delegate called on each read, or a fixed string. The default value is the
/// null text.
/// </summary>
internal readonly struct LocalizedString : IEquatable<LocalizedString>
{
    private readonly string? _text;
    private readonly string? _key;
    private readonly Func<CultureInfo, string?>? _factory;

    private LocalizedString(string? text, string? key, Func<CultureInfo, string?>? factory)
    {
        _text = text;
        _key = key;
        _factory = factory;
    }

    public static LocalizedString FromResource(string key) => new(null, key, null);

    /// <summary>
    /// The factory is called with the current UI culture each time the text is read; the fallback
    /// is used when it returns null.
    /// </summary>
    public static LocalizedString FromDelegate(Func<CultureInfo, string?> factory, string? fallback) => new(fallback, null, factory);

    public static implicit operator LocalizedString(string? text) => new(text, null, null);

    public static explicit operator string?(LocalizedString value) => value.ToString();

    public bool IsNull() => _text == null && _key == null && _factory == null;

    public bool IsNullOrEmpty() => string.IsNullOrEmpty(ToString());

    public bool IsEmpty => IsNullOrEmpty();

    /// <summary>
    /// This string, or the given one when no text, key or factory was supplied.
    /// </summary>
    public LocalizedString GetValueOrDefault(LocalizedString defaultValue) => IsNull() ? defaultValue : this;

    public override string? ToString()
    {
        if (_factory != null)
            return _factory(CultureInfo.CurrentUICulture) ?? _text;
        if (_key != null)
            return I18n.Get(_key);
        return _text;
    }

    public bool Equals(LocalizedString other) => _text == other._text && _key == other._key && Equals(_factory, other._factory);

    public override bool Equals(object? obj) => obj is LocalizedString other && Equals(other);

    public override int GetHashCode() => HashCode.Combine(_text, _key, _factory);

    public static bool operator ==(LocalizedString left, LocalizedString right) => left.Equals(right);

    public static bool operator !=(LocalizedString left, LocalizedString right) => !left.Equals(right);
}
