/// <summary>
/// An item marked with the address it stands for (the validation rules compare it).
/// </summary>
internal interface INamedMarker
{
    Address Address { get; }
}
