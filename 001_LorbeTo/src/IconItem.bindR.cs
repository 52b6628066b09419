internal sealed partial class IconItem
{
    /// <summary>
    /// The catalogue icon as the icon its view shows ("@$this.SetIcon(Icon)").
    /// </summary>
    public IconSource Icon => this;
}
