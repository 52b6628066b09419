/// <summary>
/// An item shown with an icon.
/// </summary>
internal interface IIconModel
{
    IconSource Icon { get; }
}
