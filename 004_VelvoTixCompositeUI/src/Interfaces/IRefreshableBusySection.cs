/*
 * Declares a disposable section contract that also wraps an object and lets composite-command
 * components be attached and detached.
 */
using System;
using VelvoTix.Common.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IRefreshableBusySection : ISection, IWrapper<object>, IDisposable
    {
        void Attach(IComponent<ICompositeCommand> component);

        void Detach(IComponent<ICompositeCommand> component);
    }
}
