// The app's files also name IIconModel IDisplayable: one type under two names.
global using IDisplayable = IIconModel;

/// <summary>
/// An item shown with an icon.
/// </summary>
internal interface IIconModel
{
    IconSource Icon { get; }
}
