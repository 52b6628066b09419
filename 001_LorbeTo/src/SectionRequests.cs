using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The app's main sections, as deep links and notifications open them by name.
/// </summary>
internal static class SectionRequests
{
    public static readonly NamedSection Overview = new("overview", null);

    public static readonly NamedSection DappBrowser = new("dapp-browser", null);

    public static readonly NamedSection Staking = new("staking", null);

    /// <summary>
    /// A main section of the app, known by its id, opened on a tab when one is given.
    /// </summary>
    public sealed class NamedSection : ISectionApiRequest<NamedSection, Unit>, IHasId<string>
    {
        public NamedSection(string id, TabRequest? tab)
        {
            Id = id;
            Tab = tab;
        }

        public string Id { get; }

        public TabRequest? Tab { get; }

        /// <summary>
        /// The same section opened on the tab.
        /// </summary>
        public NamedSection WithTab(TabRequest tab) => new(Id, tab);
    }
}
