namespace VelvoTix.Components.Interfaces;

/// <summary>
/// A component of one owner at a time; the collection sets Owner when it is added and clears it
/// when it is removed.
/// </summary>
public interface ISingleAttachableComponent<T> : IAttachableComponent<T> where T : class
{
    T? Owner { get; set; }
}
