/*
 * Answers requests from the application: a decorators request returns the known locales, and a
 * setting request returns the named string for the current locale. The string lookup uses the
 * current locale's table first and falls back to the English table.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using System.Threading;

internal sealed partial class EnglishStringProvider : IApiProviderComponent<IDordelixApplication>,
    IApiHandlerComponent<IDordelixApplication, DecoratorsApi, IDecorable<IdentifiedItem>>, ISupportApiHandlerComponent<IDordelixApplication, DecoratorsApi>,
    IApiHandlerComponent<IDordelixApplication, DecoratorsRequest, PooledReadOnlyList<IDecorable<IdentifiedItem>>>, ISupportApiHandlerComponent<IDordelixApplication, DecoratorsRequest>,
    IApiHandlerComponent<IDordelixApplication, SettingRequest, string>, ISupportApiHandlerComponent<IDordelixApplication, SettingRequest>
{
    public PooledReadOnlyList<IDecorable<IdentifiedItem>> TryInvoke(DecoratorsRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return PooledReadOnlyList.Unpooled<IDecorable<IdentifiedItem>>(LocaleInfo.Locales);
    }

    public string? TryInvoke(SettingRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        IHasId<string> locale = LocaleInfo.CurrentLocale;
        var data = GetStringsForCulture(this, locale.Id);
        // The English table is searched when the current locale's table is empty, or when the name
        // is missing and the current locale is not English. An English locale whose table lacks
        // the name gets no second lookup.
        if (data.IsEmpty || (!data.TryGetValue(request.Name, out var result) && locale.Id != LocaleInfo.GetEnglishLocale().Id))
            GetStringsForCulture(this, LocaleInfo.GetEnglishLocale().Id).TryGetValue(request.Name, out result);
        // Null when neither lookup found the name, since a failed TryGetValue leaves result at its
        // default.
        return result;
    }
}
