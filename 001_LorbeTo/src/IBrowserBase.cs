/// <summary>
/// What every browser of the app is (IBrowserViewModel in BrowserViewModel.cs builds on it); the
/// code asks nothing of it beyond that.
/// </summary>
internal interface IBrowserBase
{
}
