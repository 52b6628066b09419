/// <summary>
/// The details of an offer.
/// </summary>
internal sealed class OfferDetails
{
}
