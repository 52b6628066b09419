/// <summary>
/// A balance of an account that the balance service lists.
/// </summary>
internal sealed partial class Balance
{
}
