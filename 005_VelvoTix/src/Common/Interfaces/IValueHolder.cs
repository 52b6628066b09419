namespace VelvoTix.Common.Interfaces;

/// <summary>
/// An object that other code may attach values to.
/// </summary>
public interface IValueHolder
{
}
