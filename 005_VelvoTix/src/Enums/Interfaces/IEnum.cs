namespace VelvoTix.Enums.Interfaces;

/// <summary>
/// A member of an open enumeration, with a display name.
/// </summary>
public interface IEnum<TEnum> where TEnum : class, IEnum<TEnum>
{
    string Name { get; }
}
