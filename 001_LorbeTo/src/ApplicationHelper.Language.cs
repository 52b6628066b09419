using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;

/// <summary>
/// The application's language, as the API calls announce it.
/// </summary>
internal static partial class ApplicationHelper
{
    /// <summary>The locale the application shows (English when none was chosen).</summary>
    public static LocaleInfo GetCurrentLanguage(IDordelixApplication application) =>
        (LocaleInfo)DordelixExtensions.Model(DordelixExtensions.Get(application.Metadata, AppMetadataKeys.Locale, LocaleInfo.GetEnglishLocale()));

    /// <summary>The locale's code as an Accept-Language header gives it.</summary>
    public static string GetCode(this LocaleInfo locale) => locale.HttpHeader;
}
