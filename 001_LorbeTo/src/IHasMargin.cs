/// <summary>
/// A section whose margin can be set from outside.
/// </summary>
internal interface IHasMargin
{
    EdgeSpacing Margin { get; set; }
}
