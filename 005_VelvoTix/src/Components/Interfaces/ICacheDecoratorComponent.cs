using VelvoTix.Common.Interfaces;

namespace VelvoTix.Components.Interfaces;

public interface ICacheDecoratorComponent<T> : ICacheDecoratorComponentBase, ISingleAttachableComponent<T>, IHasPriority where T : class
{
}
