/// <summary>
/// The text of a secure edit field, handed by the view's attached "SecureEditText" member to the
/// view model (OneWayToSource), so that a secret never has to pass as a string.
/// </summary>
internal interface ITextBuffer
{
}
