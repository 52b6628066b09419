namespace VelvoTix.Android.Views.Interfaces;

/// <summary>
/// The template that makes the items of a menu; the value of a menu's ItemTemplate member.
/// </summary>
public interface IMenuItemTemplate
{
}
