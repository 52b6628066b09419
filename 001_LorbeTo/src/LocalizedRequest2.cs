using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;

/// <summary>
/// Asks the application to show a localized question (title, description, accept and optionally cancel text, in a locale);
/// the answer is whether it was accepted.
/// </summary>
internal sealed class LocalizedRequest2 : IAsyncApiRequest<IDordelixApplication, LocalizedRequest2, Optional<bool>>
{
    private LocalizedRequest2(LocalizedString title, LocalizedString description, LocalizedString accept, LocaleInfo2? locale, LocalizedString? cancel, bool flag, bool localizedOnly)
    {
        Title = title;
        Description = description;
        Accept = accept;
        Locale = locale;
        Cancel = cancel;
        Flag = flag;
        LocalizedOnly = localizedOnly;
    }

    public LocalizedString Title { get; }

    public LocalizedString Description { get; }

    public LocalizedString Accept { get; }

    public LocaleInfo2? Locale { get; }

    public LocalizedString? Cancel { get; }

    public bool Flag { get; }

    public bool LocalizedOnly { get; }

    public static LocalizedRequest2 FromLocalized(LocalizedString title, LocalizedString description, LocalizedString accept) => new(title, description, accept, null, null, false, false);

    public static LocalizedRequest2 FromLocale(LocalizedString title, LocalizedString description, LocalizedString accept, LocaleInfo2 locale, LocalizedString cancel) =>
        new(title, description, accept, locale, cancel, false, false);

    public static LocalizedRequest2 FromLocaleFlag(LocalizedString title, LocalizedString description, LocalizedString accept, LocaleInfo2 locale, LocalizedString cancel) =>
        new(title, description, accept, locale, cancel, true, false);

    public static LocalizedRequest2 FromLocalizedOnly(LocalizedString title, LocalizedString description, LocalizedString accept) => new(title, description, accept, null, null, false, true);
}
