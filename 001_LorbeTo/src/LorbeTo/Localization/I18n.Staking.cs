using VelvoTix.Bindings.Attributes;

namespace LorbeTo.Localization;

internal partial class I18n
{
    [BindingMember("Offer")]
    public static LocalizedString Offer => LocalizedString.FromResource("Offer");
    [BindingMember("Unstake")]
    public static LocalizedString Unstake => LocalizedString.FromResource("Unstake");
    /// <summary>
    /// The member carries Format1 while the key is "StakedBalance", as with the other formats.
    /// </summary>
    [BindingMember("StakedBalance")]
    public static string StakedBalanceFormat1Raw => Get("StakedBalance");
}
