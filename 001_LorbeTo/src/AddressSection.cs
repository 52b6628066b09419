/// <summary>
/// The address section that a SectionApiRequest3 fetches.
/// </summary>
internal sealed class AddressSection
{
}
