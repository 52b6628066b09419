/// <summary>
/// An item that may expire; null when it does not.
/// </summary>
internal interface IExpirable
{
    DateTime? GetExpirationDate();
}
