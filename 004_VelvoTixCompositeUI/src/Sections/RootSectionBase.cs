/*
 * Abstract root section that keeps two externally managed values, an attached value container and
 * an optional weak reference. They sit in private fields reachable only through explicit
 * IExternalValueHolder implementations.
 */
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public abstract class RootSectionBase : IRootSection, IExternalValueHolder<AttachedValueContainer>, IExternalValueHolder<IWeakReference?>
{
    private AttachedValueContainer _externalValue;
    private IWeakReference? _weakReference;

    AttachedValueContainer IExternalValueHolder<AttachedValueContainer>._Value { get => _externalValue; set => _externalValue = value; }

    IWeakReference? IExternalValueHolder<IWeakReference?>._Value { get => _weakReference; set => _weakReference = value; }
}
