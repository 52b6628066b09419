/// <summary>
/// The offer an offered model shows and a typed offer request carries.
/// </summary>
internal sealed class OfferDetails
{
}
