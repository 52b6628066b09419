using Android.Views;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Extensions;

internal static partial class RewardPercentHelper
{
    /// <summary>
    /// The mediator between the page a browser view shows and the wallet ("Web3Mediator()").
    /// </summary>
    [BindingMember("Web3Mediator")]
    public static Web3ViewModel? GetBrowser(this View view) => view.AttachedValues().TryGet<Web3ViewModel>("Web3Mediator", out var mediator) ? mediator : null;
}
