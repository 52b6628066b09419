/*
 * Builds an IBusyManager whose requests are served by the components added here: plain tokens,
 * delayed tokens and the notification decorator, plus the nested-request handler only when
 * decorators is true.
 */
using VelvoTix.Api;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.Busy;

public sealed class BusyManager : ApiProviderBase<IBusyManager>, IBusyManager
{
    public static BusyManager CreateDefault(bool decorators = false)
    {
        var busyManager = new BusyManager();
        busyManager.AddComponent(new BusyTokenHandler());
        busyManager.AddComponent(new BusyTokenDelayHandler());
        busyManager.AddComponent(new BusyTokenNotificationDecorator());
        if (decorators)
            busyManager.AddComponent(new BusyTokenNestedHandler());
        return busyManager;
    }
}
