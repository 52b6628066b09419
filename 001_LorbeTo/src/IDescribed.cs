/// <summary>
/// A section that carries a description line (shown under its title).
/// </summary>
internal interface IDescribed
{
}
