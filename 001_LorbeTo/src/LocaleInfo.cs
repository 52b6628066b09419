/*
 * Describes a locale: display name, ISO codes, text direction, an HTTP language header, and the
 * raw resource ids of its privacy policy and terms. A static table holds three locales, with
 * English as a cached shared instance, and CurrentLocale reads the app's chosen locale, falling
 * back to English. The Format overloads turn dates into phrases relative to the current time, and
 * intervals and counts into English text. Each date format measures the time elapsed since the
 * given date and clamps future dates to zero.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using _Microsoft.Android.Resource.Designer;

[SuppressMessage("ReSharper", "CheckNamespace")]
[SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
[BindingMacros("locale", false)]
internal sealed class LocaleInfo : IdentifiedItem
{
    #region Fields

    /// <summary>
    /// Built by the static constructor in the order English, Filipino, Japanese. Its first element
    /// is the same instance GetEnglishLocale returns.
    /// </summary>
    public static readonly LocaleInfo[] Locales;

    /// <summary>
    /// Created on the first GetEnglishLocale call and reused after that.
    /// </summary>
    private static LocaleInfo? englishLocale;

    /// <summary>
    /// Created on the first GetDecorable call and reused after that.
    /// </summary>
    private IDecorable<IdentifiedItem>? decorable;
    private readonly string resourceName;
    private readonly string displayName;
    private readonly string iso3Language;
    private readonly string iso3Country;
    private readonly string iso2Language;
    private readonly string iso2Country;
    private readonly bool isRightToLeft;
    private readonly string httpHeader;
    private readonly int privacyPolicyResId;
    private readonly int termsOfServiceResId;

    #endregion

    #region Constructors

    /// <summary>
    /// Every string argument must be non-null. Only a resourceName of exactly "ja" selects the
    /// Japanese legal texts; every other locale, "fil" included, gets the default ones.
    /// </summary>
    public LocaleInfo(string name, string resourceName, string iso3Language, string iso3Country, string iso2Language, string iso2Country, bool isRightToLeft, string httpHeader)
    {
        Should.NotBeNull(name, nameof(name));
        Should.NotBeNull(resourceName, nameof(resourceName));
        Should.NotBeNull(iso3Language, nameof(iso3Language));
        Should.NotBeNull(iso3Country, nameof(iso3Country));
        Should.NotBeNull(iso2Language, nameof(iso2Language));
        Should.NotBeNull(iso2Country, nameof(iso2Country));
        Should.NotBeNull(httpHeader, nameof(httpHeader));
        displayName = name;
        this.resourceName = resourceName;
        this.iso3Language = iso3Language;
        this.iso3Country = iso3Country;
        this.iso2Language = iso2Language;
        this.iso2Country = iso2Country;
        this.isRightToLeft = isRightToLeft;
        this.httpHeader = httpHeader;
        if (resourceName == "ja")
        {
            privacyPolicyResId = Resource.Raw.privacy_policy_ja;
            termsOfServiceResId = Resource.Raw.terms_of_service_ja;
        }
        else
        {
            privacyPolicyResId = Resource.Raw.privacy_policy;
            termsOfServiceResId = Resource.Raw.terms_of_service;
        }
    }

    /// <summary>
    /// Calling GetEnglishLocale here fills the cache, so Locales[0] and later GetEnglishLocale
    /// calls share one object.
    /// </summary>
    static LocaleInfo()
    {
        Locales = new LocaleInfo[]
        {
            GetEnglishLocale(),
            new LocaleInfo("Filipino", "fil", "fil", "fil", "fil", "fil", false, "fil;q=0.9,en-US;q=0.8,en;q=0.7"),
            new LocaleInfo("日本語", "ja", "jpn", "jpn", "ja", "ja", false, "ja;q=0.9,en-US;q=0.8,en;q=0.7")
        };
    }

    #endregion

    #region Methods

    /// <summary>
    /// Returns the cached English locale, creating it on the first call.
    /// </summary>
    public static LocaleInfo GetEnglishLocale()
    {
        return englishLocale ?? (englishLocale = new LocaleInfo("English (United States)", "en-US", "eng", "USA", "en", "US", false, "en-US,en;q=0.9"));
    }

    /// <summary>
    /// Wraps this item once and returns the same wrapper on every later call.
    /// </summary>
    public IDecorable<IdentifiedItem> GetDecorable()
    {
        return decorable ?? (decorable = new DecorableWrapper<IdentifiedItem>(this));
    }

    #endregion

    #region Properties

    /// <summary>
    /// Reads the Locale entry from the application metadata, with English as the default, and
    /// returns it through Model.
    /// </summary>
    [IgnoreBindingMember]
    public static IdentifiedItem CurrentLocale
    {
        get
        {
            return DordelixExtensions.Model(DordelixExtensions.Get(IDordelixService<IDordelixApplication>.Instance.Metadata, AppMetadataKeys.Locale, GetEnglishLocale()));
        }
    }

    /// <summary>
    /// The resource name serves as the id, for example "en-US" for English.
    /// </summary>
    public string Id => resourceName;

    public string Name => displayName;

    public string Iso3Language => iso3Language;

    public string Iso3Country => iso3Country;

    public string Iso2Language => iso2Language;

    public string Iso2Country => iso2Country;

    public bool IsRightToLeft => isRightToLeft;

    public string HttpHeader => httpHeader;

    public int PrivacyPolicyResourceId => privacyPolicyResId;

    public int TermsOfServiceResourceId => termsOfServiceResId;

    #endregion

    #region Formatting

    /// <summary>
    /// ShortDateTime, ShortDate, LongDateTime and SoftwareUpdate each have their own formatter.
    /// Every other format type falls through to the history-page phrasing.
    /// </summary>
    public string Format(DateTime dateTime, DateTimeFormatType formatType)
    {
        if (formatType == DateTimeFormatType.ShortDateTime)
            return ShortDateTimeFormat(dateTime);
        if (formatType == DateTimeFormatType.ShortDate)
            return ShortDateFormat(dateTime);
        if (formatType == DateTimeFormatType.LongDateTime)
            return LongDateTimeFormat(dateTime);
        if (formatType == DateTimeFormatType.SoftwareUpdate)
            return SoftwareUpdateFormat(dateTime);

        return HistoryPageFormat(dateTime);
    }

    /// <summary>
    /// Relative mode checks days, then hours, then minutes, and uses strictly greater than one.
    /// Exactly 24 hours gives "In 24 hours", and 40 hours gives TotalDays 1.67, shown with F0 as
    /// "In 2 days". Minutes are truncated. Under one minute, zero and negative give InProgressRaw.
    /// Other modes print whole truncated hours when there is more than one hour, and "one hour" for
    /// anything shorter.
    /// </summary>
    public string Format(TimeSpan interval, EstimatedTimeFormat format)
    {
        if (format == EstimatedTimeFormat.Relative)
        {
            if (interval.TotalDays > 1)
                return "In " + interval.TotalDays.ToString("F0", System.Globalization.CultureInfo.InvariantCulture) + " days";

            if (interval.TotalHours > 1)
                return "In " + interval.TotalHours.ToString("F0", System.Globalization.CultureInfo.InvariantCulture) + " hours";

            var minutes = (int)interval.TotalMinutes;
            if (minutes >= 1)
                return "In " + minutes.ToString("F0", System.Globalization.CultureInfo.InvariantCulture) + " minutes";

            return I18n.InProgressRaw;
        }

        if (interval.TotalHours > 1)
            return ValueConverter.FormatNumber((int)interval.TotalHours) + " hours";

        return "one hour";
    }

    /// <summary>
    /// Days uses fixed English words. Addresses, assets and listings use localized nouns, and any
    /// other format prints the bare number.
    /// </summary>
    public string Format(int value, NumberFormatType format)
    {
        if (format == NumberFormatType.Days)
            return value == 1 ? $"{value} day" : $"{value} days";

        if (format == NumberFormatType.Addresses)
            return ItemCountText(value, "Address", "Addresses");

        if (format == NumberFormatType.Assets)
            return ItemCountText(value, "Asset", "Assets");

        if (format == NumberFormatType.Listings)
            return ItemCountText(value, "Listing", "Listings");

        return value.ToString();
    }

    /// <summary>
    /// Only exactly 1 takes the singular, so 0 and negative counts read as plural.
    /// </summary>
    private static string ItemCountText(int value, string singlular, string plural)
    {
        if (value == 1)
            return $"{value} {I18n.Get(singlular)}";

        return $"{value} {I18n.Get(plural)}";
    }

    /// <summary>
    /// Compares against now in the same Kind as the date. The elapsed TotalMinutes is printed as an
    /// unrounded double, so 90 seconds gives "~1.5 min estimated confirmation".
    /// </summary>
    private static string ShortDateTimeFormat(DateTime date)
    {
        var cDate = date.Kind == DateTimeKind.Utc ? ShellRefreshHelper.UtcNow() : ShellRefreshHelper.Now();
        if (cDate < date)
            cDate = date;

        var timeSpan = new TimeSpan(cDate.Ticks - date.Ticks);
        return $"~{timeSpan.TotalMinutes} min estimated confirmation";
    }

    /// <summary>
    /// Anything under a day goes to the history-page phrasing. Older dates print the short date and
    /// time in the current culture.
    /// </summary>
    private static string SoftwareUpdateFormat(DateTime date)
    {
        var cDate = date.Kind == DateTimeKind.Utc ? ShellRefreshHelper.UtcNow() : ShellRefreshHelper.Now();
        if (cDate < date)
            cDate = date;

        var timeSpan = new TimeSpan(cDate.Ticks - date.Ticks);
        if (Math.Abs(timeSpan.TotalSeconds) < 86400)
            return HistoryPageFormat(date);

        return date.ToShortDateString() + " • " + date.ToShortTimeString();
    }

    /// <summary>
    /// Because of the clamp the span is never negative. Minutes and Hours are span components, and
    /// they equal the totals inside their bands. For example, 2000 s gives "33 minutes ago" and
    /// 3000 s gives "an hour ago". Months count as 30 days and the year band starts at 360 days, so
    /// 45 days gives "Last month" and 362 days gives "Last year".
    /// </summary>
    private static string HistoryPageFormat(DateTime date)
    {
        var cDate = date.Kind == DateTimeKind.Utc ? ShellRefreshHelper.UtcNow() : ShellRefreshHelper.Now();
        if (cDate < date)
            cDate = date;

        var timeSpan = new TimeSpan(cDate.Ticks - date.Ticks);
        var totalSeconds = Math.Abs(timeSpan.TotalSeconds);
        int months;
        int years;

        if (totalSeconds < 0)
            return "not yet";

        if (totalSeconds < 60)
        {
            // A span of 0 or 1 seconds reads "one second ago".
            if (timeSpan.Seconds > 1)
                return timeSpan.Seconds + " seconds ago";
            return "one second ago";
        }

        if (totalSeconds < 120)
            return "a minute ago";

        if (totalSeconds < 2700)
            return timeSpan.Minutes + " minutes ago";

        if (totalSeconds < 5400)
            return "an hour ago";

        if (totalSeconds < 86400)
            return timeSpan.Hours + " hours ago";

        if (totalSeconds < 172800)
            return "yesterday";

        if (totalSeconds < 2592000)
            return timeSpan.Days + " days ago";

        if (totalSeconds < 31104000)
        {
            months = Convert.ToInt32(Math.Floor((double)timeSpan.Days / 30));
            if (months > 1)
                return months + " months ago";

            return "Last month";
        }

        years = Convert.ToInt32(Math.Floor((double)timeSpan.Days / 365));
        if (years > 1)
            return years + " years ago";

        return "Last year";
    }

    /// <summary>
    /// Under a day reads "Today". Up to 28 days counts whole weeks, so 10 days gives "Last week"
    /// and 15 days gives "2 weeks ago". A 29-day span falls into the months band, where
    /// floor(29/30) is 0, giving "Last month".
    /// </summary>
    private static string ShortDateFormat(DateTime date)
    {
        var cDate = date.Kind == DateTimeKind.Utc ? ShellRefreshHelper.UtcNow() : ShellRefreshHelper.Now();
        if (cDate < date)
            cDate = date;

        var timeSpan = new TimeSpan(cDate.Ticks - date.Ticks);
        var totalSeconds = Math.Abs(timeSpan.TotalSeconds);

        if (totalSeconds < 86400)
            return "Today";

        if (totalSeconds < 2419200)
        {
            var weeks = Convert.ToInt32(Math.Floor((double)timeSpan.Days / 7));
            if (weeks > 1)
                return weeks + " weeks ago";

            return "Last week";
        }

        if (totalSeconds < 31104000)
        {
            var months = Convert.ToInt32(Math.Floor((double)timeSpan.Days / 30));
            if (months > 1)
                return months + " months ago";

            return "Last month";
        }

        var years = Convert.ToInt32(Math.Floor((double)timeSpan.Days / 365));
        if (years > 1)
            return years + " years ago";

        return "Last year";
    }

    /// <summary>
    /// Converts the date to local time and compares it with DateTime.Now. DateTime.ToLocalTime
    /// treats an Unspecified date as UTC. Spans under a week are phrased relatively, and older
    /// dates print as yyyy-MM-dd.
    /// </summary>
    private static string LongDateTimeFormat(DateTime date)
    {
        date = date.ToLocalTime();
        var cDate = DateTime.Now;
        if (cDate < date)
            cDate = date;

        var timeSpan = new TimeSpan(cDate.Ticks - date.Ticks);
        var totalSeconds = Math.Abs(timeSpan.TotalSeconds);

        if (totalSeconds < 0)
            return "not yet";

        if (totalSeconds < 60)
        {
            if (timeSpan.Seconds > 1)
                return timeSpan.Seconds + " seconds ago";
            return "one second ago";
        }

        if (totalSeconds < 120)
            return "a minute ago";

        if (totalSeconds < 2700)
            return timeSpan.Minutes + " minutes ago";

        if (totalSeconds < 5400)
            return "an hour ago";

        if (totalSeconds < 86400)
            return timeSpan.Hours + " hours ago";

        if (totalSeconds < 172800)
            return "yesterday";

        if (totalSeconds < 604800)
            return timeSpan.Days + " days ago";

        return date.ToString("yyyy-MM-dd");
    }

    #endregion
}
