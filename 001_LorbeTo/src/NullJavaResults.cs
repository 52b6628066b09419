/// <summary>
/// The shared null answer of a handler that returns a Java object: ViewApiHandler gives it for
/// every items-source behavior request, so no behavior is attached.
/// </summary>
internal static class NullJavaResults
{
    public static readonly Java.Lang.Object? Default = null;
}
