/// <summary>
/// One activity of a wallet transaction, as the transaction lists load them (the generic,
/// teleport and transfer activities of TransactionApiHandler2) and a bottom sheet shows one
/// (BottomSheetRequest3).
/// </summary>
internal abstract class SectionActivity
{
}
