/*
 * Picks the string table for a culture name, handing the caller's state on to the builder for that
 * culture. Only three names have a table of their own.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed partial class EnglishStringProvider : IApiHandlerComponent<IDordelixApplication, DecoratorsApi, IDecorable<IdentifiedItem>>,
    IApiHandlerComponent<IDordelixApplication, DecoratorsRequest, PooledReadOnlyList<IDecorable<IdentifiedItem>>>,
    IApiHandlerComponent<IDordelixApplication, SettingRequest, string>
{
    private static DictionarySlim<string, string> GetStringsForCulture(object state, string culture)
    {
        switch (culture)
        {
            case "en-US":
                return GetStrings(state);
            case "fil":
                return GetLangfil(state);
            case "ja":
                return GetLocalizedStrings(state);
            // Matching is exact and case-sensitive, so "en", "en-GB" or "JA" fall through to here
            // and get no table.
            default:
                return default;
        }
    }
}
