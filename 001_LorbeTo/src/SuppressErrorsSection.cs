/*
 * A section whose behavior is to report the fixed error-suppression flag it was built with,
 * alongside its settings and a fixed size.
 */
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SuppressErrorsSection : IComponentHost, ISection, IWrapper<object>, IDisposable, ISuppressAppErrorsListenerSection
{
    #region Fields

    public static readonly SuppressErrorsSection Instance = new(false);
    /// <summary>
    /// Refreshable wraps its own non-suppressing instance, which is a separate object from
    /// Instance.
    /// </summary>
    public static readonly ISection Refreshable = ShellRefreshHelper.Wrap(new SuppressErrorsSection(false), null);

    private readonly bool _suppressErrors;
    private readonly SectionSettings _settings;

    #endregion

    #region Constructors

    public SuppressErrorsSection(bool suppressErrors, SectionSettings? settings = null)
    {
        _suppressErrors = suppressErrors;
        // A null settings argument is replaced with SectionSettings.CreateDefault(), so Settings
        // is never null.
        _settings = settings ?? SectionSettings.CreateDefault();
    }

    #endregion

    #region Properties

    public SectionSettings Settings => _settings;

    public int? Width => null;

    public int? Height => 1;

    #endregion

    #region Methods

    public bool ShouldSuppressErrors() => _suppressErrors;

    #endregion
}
