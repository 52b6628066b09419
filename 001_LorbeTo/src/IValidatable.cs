/// <summary>
/// A value whose input is checked by a validator.
/// </summary>
internal interface IValidatable
{
}
