using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Android.Views.Api;

/// <summary>
/// Asks the view manager for the Java behavior object that an items source provider hands to its
/// list view.
/// </summary>
public readonly struct GetItemsSourceBehaviorViewRequest : IApiRequest<IViewManager, GetItemsSourceBehaviorViewRequest, Java.Lang.Object?>
{
}
