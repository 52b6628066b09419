/// <summary>
/// The names under which the device's native key store keeps the app's keys: a one-letter kind,
/// an underscore and the key ("F_f" is the legacy wallet's key).
/// </summary>
internal static class KeyNames
{
    public static string Format(char kind, string key) => kind + "_" + key;
}
