namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Holds the result a shell gives back when it closes.
/// </summary>
public interface IHasResult<out T>
{
    T Result { get; }
}
