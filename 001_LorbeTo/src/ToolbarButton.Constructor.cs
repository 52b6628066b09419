internal partial class ToolbarButton
{
    public ToolbarButton(IconSource icon, IconLoadOptions color, int? width, int? height) : base(width, height)
    {
        _icon = icon;
        _color = color;
    }
}
