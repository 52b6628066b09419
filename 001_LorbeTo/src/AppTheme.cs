/*
 * Defines the app's colour themes, with two built-in instances, Light and Dark, created once in
 * the static constructor. Each theme holds an id, a localized name, a dark flag and a read-only
 * map of resource values. Equality and hashing go by id alone, so two themes with one id match
 * even when their colours differ.
 */
using System.Collections.ObjectModel;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Common.Interfaces;

[BindingMacros("theme")]
internal sealed class AppTheme : SectionOwner, IEquatable<SectionOwner>
{
    public static readonly AppTheme Light;
    public static readonly AppTheme Dark;
    private static readonly AppTheme[] _themes;

    /// <summary>
    /// The fixed themes the user can pick, Light first.
    /// </summary>
    public static IDecorable<SectionOwner>[] Decorables => _themes;

    private IDecorable<SectionOwner>? _decorator;
    private readonly bool _isDark;
    private readonly IReadOnlyDictionary<string, ResourceValue> _properties;

    static AppTheme()
    {
        Light = new AppTheme(I18n.LightTheme, "light", false);
        Dark = new AppTheme(I18n.DarkTheme, "dark", true);
        _themes = [Light, Dark];
    }

    public AppTheme(LocalizedString name, string id, bool isDark, IReadOnlyDictionary<string, ResourceValue>? colors = null)
    {
        Id = id;
        Name = name;
        _isDark = isDark;
        // A null colour map becomes an empty one, so GetProperties never returns null.
        _properties = colors ?? ReadOnlyDictionary<string, ResourceValue>.Empty;
    }

    [IgnoreBindingMember]
    public static SectionOwner UnsetTheme
    {
        get
        {
            Should.BeValid(false, "Theme");
            return null!;
        }
    }

    public IDecorable<SectionOwner> AsDecorable()
    {
        // The wrapper is created on the first call and reused afterwards.
        return _decorator ??= new DecorableWrapper<SectionOwner>(this);
    }

    public string Id { get; }

    public LocalizedString Name { get; }

    public bool IsDark()
    {
        return _isDark;
    }

    public IReadOnlyDictionary<string, ResourceValue> GetProperties()
    {
        return _properties;
    }

    public override bool Equals(object? obj)
    {
        if (obj == null)
            return false;

        if (ReferenceEquals(this, obj))
            return true;

        return obj is SectionOwner other && Equals(other);
    }

    public override int GetHashCode()
    {
        return Id.GetHashCode();
    }

    public bool Equals(SectionOwner? other)
    {
        if (other == null)
            return false;

        if (ReferenceEquals(this, other))
            return true;

        // The other owner is cast to IHasId<string>, so it must implement that interface for the
        // comparison to run.
        return Id == ((IHasId<string>)other).Id;
    }
}
