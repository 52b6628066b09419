namespace VelvoTix.Common.Interfaces;

/// <summary>
/// A lock shared by the objects that synchronize on it.
/// </summary>
public interface ILocker
{
}
