/// <summary>
/// An item of the exchange section's bottom sheet (BottomSheetApiRequest4); no file reads a member of it.
/// </summary>
internal sealed class SectionItem2
{
}
