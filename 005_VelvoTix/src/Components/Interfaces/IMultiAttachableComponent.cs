using VelvoTix.Collections;

namespace VelvoTix.Components.Interfaces;

/// <summary>
/// A component shared by several owners; the collections keep Owners up to date.
/// </summary>
public interface IMultiAttachableComponent<T> : IAttachableComponent<T> where T : class
{
    ItemOrArray<T> Owners { get; set; }
}
