/*
 * Exposes the IBusyManager API as a section hidden from the shell's visible sections. By default
 * it adds three busy-token components, which the constructor flag can turn off.
 */
using VelvoTix.Api;
using VelvoTix.Busy;
using VelvoTix.Busy.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.CompositeUI.Sections
{
    public sealed class BusyManagerSection : ApiProviderBase<IBusyManager>, IBusyManager, IInvisibleSection
    {
        public BusyManagerSection(bool addBusyTokenComponents = true)
        {
            if (!addBusyTokenComponents)
                return;

            this.AddComponent(new BusyTokenHandler());
            this.AddComponent(new BusyTokenDelayHandler());
            this.AddComponent(new BusyTokenNotificationDecorator());
        }
    }
}
