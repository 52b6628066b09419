using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The string provider's string tables that GetStrings (English), GetLangfil (Filipino) and
/// GetLocalizedStrings (Japanese) build once, the lock they build under, and the lookup of a locale
/// by its id.
/// </summary>
internal sealed partial class EnglishStringProvider
{
    private static DictionarySlim<string, string> EnglishStrings;
    private static DictionarySlim<string, string> _instance;
    private static DictionarySlim<string, string> LocalizedStrings;

    /// <summary>
    /// The locale whose Id is the request's id, or null when the app has no such locale.
    /// </summary>
    public IDecorable<IdentifiedItem>? TryInvoke(DecoratorsApi request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        foreach (var locale in LocaleInfo.Locales)
        {
            if (locale.Id == request.Id)
                return locale;
        }

        return null;
    }
}
