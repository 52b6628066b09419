using System.Collections.Concurrent;
using Android.Views;
using VelvoTix.Views.Interfaces;

/// <summary>
/// The template selectors the view bindings hand to list and content views
/// ("ItemTemplateSelector $$selectors.Main", "$this.GetContentTemplate()" …): one selector per
/// name, made once. A selector gives, for an item, the key of the template that shows it: the
/// item's own key when it has one, else the name of its type.
/// </summary>
internal static class TemplateSelectors
{
    private static readonly ConcurrentDictionary<string, Selector> Selectors = new();

    /// <summary>$$selectors.Main</summary>
    public static object AlternateItemTemplateSelector() => Get("Main");

    /// <summary>$$selectors.Main</summary>
    public static object ActiveFiltersInstance() => Get("Main");

    /// <summary>$$selectors.Main</summary>
    public static object MessageTemplateSelector() => Get("Main");

    /// <summary>$$selectors.MainPopup</summary>
    public static object ActiveFiltersViewInstance() => Get("MainPopup");

    /// <summary>$$selectors.ToolbarTop</summary>
    public static object ItemTemplateSelector() => Get("ToolbarTop");

    /// <summary>$$selectors.Tabs</summary>
    public static object MainInstance() => Get("Tabs");

    /// <summary>$$selectors.WalletCreation</summary>
    public static object GetItemTemplateSelector() => Get("WalletCreation");

    /// <summary>$$selectors.WalletCreation</summary>
    public static object GetWordSelector() => Get("WalletCreation");

    /// <summary>$$selectors.Tabs</summary>
    public static object GetSectionSelector() => Get("Tabs");

    /// <summary>
    /// The selector of the view's own content template ("$this.GetContentTemplate()").
    /// </summary>
    public static object MainItemTemplateSelectorInstance(View view) => Get(view.GetType().Name);

    private static Selector Get(string name) => Selectors.GetOrAdd(name, static n => new Selector(n));

    public sealed class Selector
    {
        public Selector(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public object? SelectTemplate(object? item) => item is IHasTemplateSelectorKey { Key: { } key } ? key : item?.GetType().Name;
    }
}
